/*
 * Turns macro commands into one line of macro text each, acting as the visitor that a command's
 * Accept hands to its item, which then calls the matching VisitMacroCmd overload. Each overload
 * replaces Value rather than appending to it, so a caller must read Value after each Accept before
 * visiting the next command. Alarm and Model lines quote the target and the name or path, other
 * kinds use a fixed prefix, and the item's CmdText supplies the method call.
 */
namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	public class GenMacroCommandLine: IMacroCmdVisitor
	{
		/// <summary>
		/// Holds only the text of the most recently visited command.
		/// </summary>
		public string Value; 
		public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetData args)
		{
			// For target "AM", name "A1" and a SetMode item with value 2, this builds
			// Alarm("AM","A1").SetMode(2).
			Value = "Alarm(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Name + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetEnabledState args)
		{
			Value = "Alarm(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Name + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(AlarmCommand cmd, AlarmCommandSetMode args)
		{
			Value = "Alarm(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Name + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearAllFaults args)
		{
			// The text depends only on args, so ClearFault for channel "ch" gives
			// ChannelFault.ClearFault("ch").
			Value = "ChannelFault." +  args.CmdText();
			return Error.NoError;
		}

		public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearFault args)
		{
			Value = "ChannelFault." +  args.CmdText();
			return Error.NoError;
		}

		public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetFaultValue args)
		{
			Value = "ChannelFault." +  args.CmdText();
			return Error.NoError;
		}

		public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandClearMultipleFaults args)
		{
			Value = "ChannelFault." +  args.CmdText();
			return Error.NoError;
		}

		public Error VisitMacroCmd(ChannelFaultCommand cmd, ChannelFaultCommandSetMultipleFaults args)
		{
			Value = "ChannelFault." +  args.CmdText();
			return Error.NoError;
		}

		public  Error VisitMacroCmd(ModelCommand cmd, ModelCommandSetExecutionState  args)
		{
			Value = "Model(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Path + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(ModelCommand cmd, ModelCommandSaveState args)
		{
			Value = "Model(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Path + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(ModelCommand cmd, ModelCommandRestoreState args)
		{
			Value = "Model(\"" + cmd.Target+ "\"" ;
			Value += ",\""+ cmd.Path + "\")";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(ModelManagerCommand cmd, ModelManagerCommandSetParameterValues args)
		{
			// Unlike Alarm and Model, no target or path from cmd goes into the prefix.
			Value = "ModelManager";
			Value += "." + args.CmdText();
			
			return Error.NoError;	
		}

		public Error VisitMacroCmd(WorkspaceCommand cmd, WorkspaceCommandSetChannelValues args)
		{
			Value = "Workspace." + args.CmdText();
	
			return Error.NoError;
		}
	}
}
