namespace NationalInstruments.VeriStand.WorkspaceMacro
{
    /// <summary>
    /// A macro command line together with its relative time.
    /// </summary>
    public struct CommandLineInfo
    {
        public double seconds;
        public string cmdLine;
    }
}
