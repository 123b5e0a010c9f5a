/*
 * Turns a macro's command list into an array of timed command lines. GetCommandLines allocates one
 * slot per command and calls Accept on each command, which routes back into the matching
 * VisitMacroCmd overload here. Each overload hands the same arguments to one shared
 * GenMacroCommandLine, then reads its Value and stores it with the command's RelativeTime. The
 * buffer and counter exist only during a GetCommandLines call, so visits must arrive through it.
 */
namespace NationalInstruments.VeriStand.WorkspaceMacro
{
    public class GenMacroCmdTable : IMacroCmdVisitor
    {
        // Local variables
        private Macro _macro;
        /// <summary>
        /// Output buffer, non-null only while GetCommandLines runs; it is sized to the command
        /// count, so each command must yield exactly one collected line.
        /// </summary>
        private CommandLineInfo[] _commandLines;
        /// <summary>
        /// Next free slot in _commandLines, which is also the number of lines collected so far.
        /// </summary>
        private int _commandLineCount;
        /// <summary>
        /// A single line builder reused for every visit; its Value holds the text of the most
        /// recent visit only, so it must be read right after each call.
        /// </summary>
        private GenMacroCommandLine _genMacroCmdLine;

        public GenMacroCmdTable(Macro macro)
        {
            _macro = macro;
            _commandLines = null;
            _commandLineCount = 0;
            _genMacroCmdLine = new GenMacroCommandLine();
        }

        /// <summary>
        /// Writes to the slot at the post-incremented counter: with three commands, slots 0, 1 and
        /// 2 are filled in visit order.
        /// </summary>
        private void CollectMacroCommandLine(double seconds, string cmdLine)
        {
            int k = _commandLineCount++;
            _commandLines[k] = new CommandLineInfo();
            _commandLines[k].seconds = seconds;
            _commandLines[k].cmdLine = cmdLine;
        }

        public CommandLineInfo[] GetCommandLines()
        {
            // The count is read once, so the array matches the command list at this moment; an
            // empty list yields a zero-length array.
            int commandCount = _macro.Commands.Items.Count;
            _commandLines = new CommandLineInfo[commandCount];
            _commandLineCount = 0;

            for (int i = 0; i < commandCount; i++)
            {
                CommandBase command = _macro.Commands.Items[i];
                command.Accept(this);
            }

            CommandLineInfo[] arr = _commandLines;
            // Dropping the reference hands the array to the caller; a later call builds a fresh
            // array instead of writing into this one.
            _commandLines = null;
            return arr;
        }

        /// <summary>
        /// Every overload below follows this pattern: build the text, then store it with this
        /// command's time offset. The line is collected whatever err holds, and err goes back to
        /// the Accept caller, which GetCommandLines discards.
        /// </summary>
        public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetData args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetEnabledState args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetMode args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearAllFaults args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearFault args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetFaultValue args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearMultipleFaults args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetMultipleFaults args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ModelCommand cmd, ModelCommandSetExecutionState args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ModelCommand cmd, ModelCommandSaveState args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ModelCommand cmd, ModelCommandRestoreState args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(ModelManagerCommand cmd, ModelManagerCommandSetParameterValues args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

        public Error VisitMacroCmd(WorkspaceCommand cmd, WorkspaceCommandSetChannelValues args)
        {
            Error err;
            err = _genMacroCmdLine.VisitMacroCmd(cmd, args);
            CollectMacroCommandLine(cmd.RelativeTime, _genMacroCmdLine.Value);
            return err;
        }

    }
}
