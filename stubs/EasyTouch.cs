// Stand-in for EasyTouch (HedgehogTeam.EasyTouch): the code only imports the namespace.
namespace HedgehogTeam.EasyTouch
{
    internal static class Imported { }
}
