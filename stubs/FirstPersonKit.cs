// Stand-in for the first-person kit that the game is built on, which is not in the project: only
// the static fields that the scripts read. The start sets the player's health and bullets when it
// builds a level, and lowers the health for the typed line `damage N`.

public class FPSPlayer
{
    /// <summary>
    /// The player's health.
    /// </summary>
    public static float cankac;
}

public class WeaponBehavior
{
    /// <summary>
    /// Bullets left.
    /// </summary>
    public static int bullet1;
}

public class InputControl
{
    /// <summary>
    /// True for the on-screen buttons, false for the keyboard.
    /// </summary>
    public static bool kontrolsec;
}
