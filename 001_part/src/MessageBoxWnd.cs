/// <summary>
/// The generic message window. Defines keeps its style and texts.
/// </summary>
public class MessageBoxWnd : BaseUI
{
    public enum Style
    {
        OK_CANCLE,
    }

    public enum StyleExt
    {
        Solid,
    }

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MessageBoxWnd;
    }
}
