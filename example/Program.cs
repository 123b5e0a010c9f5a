/*
 * Builds five commands, records them half a second apart into a macro, saves it to the path in the
 * first argument or to macro.xml, and loads it back using the schema beside the executable. It
 * prints each loaded command's seconds and line, or the error text, returning 0 or 1 respectively.
 */
using System;
using System.IO;
using NationalInstruments.VeriStand;
using NationalInstruments.VeriStand.WorkspaceMacro;

namespace WorkspaceMacro.Example
{
	/// <summary>
	/// Records a macro, saves it, loads it back against the schema and prints its timed lines.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string path = args.Length > 0 ? args[0] : "macro.xml";

			DataArray scalar = new DataArray { Value = new double[] { 1500 } };
			DataArray vector = new DataArray { Dim = new[] { 3 }, Value = new double[] { 0.1, 0.2, 0.3 } };
			// Dim is rows then columns, and values are stored column by column.
			DataArray matrix = new DataArray { Dim = new[] { 2, 2 }, Value = new double[] { 1, 0, 0, 1 } };
			CommandBase[] commands =
			{
				WorkspaceCommand.SetChannelValues(new[] { "Engine/Speed", "Engine/Gains", "Engine/Map" }, new[] { scalar, vector, matrix }),
				AlarmCommand.SetEnabledState("Alarms", "OverSpeed", true),
				ChannelFaultCommand.SetFaultValue("Engine/Temp", 130),
				ModelCommand.SetExecutionState("Controller", "Engine", 1),
				ModelManagerCommand.SetSingleParameterValue("Controller", "Engine/Gain", 2.5),
			};

			Macro macro = new Macro();
			for (int i = 0; i < commands.Length; i++)
			{
				// Times come out as 0, 0.5, 1, 1.5 and 2 seconds for the five commands.
				macro.Commands.Add(i * 0.5, ref commands[i]);
			}

			string error;
			Macro loaded;
			string schema = Path.Combine(AppContext.BaseDirectory, "WorkspaceMacro.xsd");
			// If saving fails, the short-circuit skips loading, so error holds the save message.
			if (!macro.SerializeTo(path, out error) || !Macro.DeserializeFrom(path, schema, out loaded, out error))
			{
				Console.Error.WriteLine(error);
				return 1;
			}

			foreach (CommandLineInfo line in new GenMacroCmdTable(loaded).GetCommandLines())
			{
				Console.WriteLine(line.seconds + "\t" + line.cmdLine);
			}
			return 0;
		}
	}
}
