/// <summary>
/// The sounds and music that AudioController plays, by clip name.
/// </summary>
public enum AudioPlayerName
{
    BuilldingLevelup,
    Pickup_Coins01,
    Pop,
    UI_DayEndWin,
    UI_Main_Loop,
    UI_Tiangong01_Loop,
}
