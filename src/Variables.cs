/// <summary>
/// Main menu button names; Program makes one "&lt;name&gt;Button" object per value.
/// </summary>
public static class Variables
{
    public enum MainMenuButtons { CharacterSelection, EnvironmentSelection, Play, Facebook, Twitter, Settings, RateUs }
}
