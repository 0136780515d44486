namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Prerequisites that Util.CheckPrerequisite checks
    /// </summary>
    public class Requisite
    {
        /// <summary>
        /// Each flag asks CheckPrerequisite to test one item, and a false flag skips that test.
        /// </summary>
        public bool AccessToFileSystem;  // the program's folder can be written
        public bool LotusNotes;          // the Lotus Notes classes are installed where the program loads them
        /// <summary>
        /// Also fails whenever LotusNotes fails, because the same assembly must load first.
        /// </summary>
        public bool NLSXBE;              // the Notes back-end session can be created
    }

    /// <summary>
    /// Buttons of an alert
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// Icon of an alert
    /// </summary>
    public enum IconType
    {
        ERROR,
        INFORMATION
    }
}
