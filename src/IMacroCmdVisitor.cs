/*
 * Declares one visit method for each pairing of a command kind with its argument type, so a
 * command's Accept can pick the right handling by overload resolution on the argument's static
 * type; each visit returns an Error.
 */
namespace NationalInstruments.VeriStand.WorkspaceMacro
{
    /// <summary>
    /// Visitor over the macro command types.
    /// </summary>
    public interface IMacroCmdVisitor
    {
        /// <summary>
        /// A new argument type needs a new overload here and in every implementing class, such as
        /// GenMacroCmdTable.
        /// </summary>
        Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetData args);
        Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetEnabledState args);
        Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetMode args);
        Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearAllFaults args);
        Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearFault args);
        Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetFaultValue args);
        Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearMultipleFaults args);
        Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetMultipleFaults args);
        Error VisitMacroCmd(ModelCommand cmd, ModelCommandSetExecutionState args);
        Error VisitMacroCmd(ModelCommand cmd, ModelCommandSaveState args);
        Error VisitMacroCmd(ModelCommand cmd, ModelCommandRestoreState args);
        Error VisitMacroCmd(ModelManagerCommand cmd, ModelManagerCommandSetParameterValues args);
        Error VisitMacroCmd(WorkspaceCommand cmd, WorkspaceCommandSetChannelValues args);
    }
}
