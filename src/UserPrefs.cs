/// <summary>
/// Static, process-wide player data: star counts for levels 0 to 19 and the selected player.
/// </summary>
public static class UserPrefs
{
    public static int[] LevelsStars = new int[20];
    public static int SelectedPlayer;
}
