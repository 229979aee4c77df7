/// <summary>
/// Plain holder of an in-game day, hour and minute, with no validation.
/// </summary>
public class GameTimeStruct
{
    public int GameDay { get; set; }
    public int GameHours { get; set; }
    public int GameMinutes { get; set; }
}
