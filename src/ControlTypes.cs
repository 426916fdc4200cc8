namespace Piktogramy
{
    /// <summary>
    /// How a held gesture acts: PUNCTUAL repeats it while it is held, CONTINOUS acts once.
    /// A keyboard key repeats (multi-tap), the board and the buttons act once.
    /// </summary>
    public enum ControlTypes
    {
        PUNCTUAL,
        CONTINOUS,
        Sip_Puff,

        Mouse = CONTINOUS,
        Keyboard = PUNCTUAL,
        Button = CONTINOUS
    }
}
