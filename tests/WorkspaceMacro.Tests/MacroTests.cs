/*
 * Tests macro recording, command-line rendering, timed tables, and saving and loading against the
 * schema, using xUnit. Each test instance creates its own folder under the temp path in the
 * constructor and deletes it with its contents in Dispose, so tests do not share files. Line
 * renders one command through a GenMacroCommandLine visit. Record spaces commands half a second
 * apart. WriteFile wraps a command fragment in a whole macro document for the loading tests.
 */
using System;
using System.Globalization;
using System.IO;
using NationalInstruments.VeriStand;
using NationalInstruments.VeriStand.WorkspaceMacro;
using Xunit;

namespace WorkspaceMacro.Tests
{
	public class MacroTests : IDisposable
	{
		/// <summary>
		/// Rendering of AlarmSetData: the constant high limit shows no channel name, the
		/// non-constant low limit shows LowLimitChannelName, and the non-empty ProcedureName
		/// appears.
		/// </summary>
		private const string AlarmSetDataLine = "Alarm(\"Alarms\",\"OverTemp\").SetData(WatchChannelName=\"Engine/Temp\", "
			+ "HighLimitIsConstant=True, HighLimit=120, LowLimitIsConstant=False, LowLimit=10, LowLimitChannelName=\"Engine/TempLow\", "
			+ "DelayDuration=2.5, Trip=130, ProcedureName=\"Shutdown\", Priority=2, State=1, Mode=1)";

		/// <summary>
		/// A random name keeps parallel or repeated runs from colliding.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string _schema = Path.Combine(AppContext.BaseDirectory, "WorkspaceMacro.xsd");

		public MacroTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			Directory.Delete(_folder, true);
		}

		private static CommandBase AlarmSetData()
		{
			// Against the expected line, the integers 2, 1, 1 appear as Priority=2, State=1,
			// Mode=1, and the last string becomes WatchChannelName.
			return AlarmCommand.SetData("Alarms", "OverTemp", 2.5, "", 120, true, "Engine/TempLow", 10, false, 2, 1, 1,
				"Shutdown", 130, "Engine/Temp");
		}

		private static string Line(CommandBase cmd)
		{
			GenMacroCommandLine gen = new GenMacroCommandLine();
			// Assert.Same checks reference identity, so the visit must return the shared NoError
			// instance itself, not just an equal object.
			Assert.Same(Error.NoError, cmd.Accept(gen));
			return gen.Value;
		}

		private static Macro Record(params CommandBase[] commands)
		{
			Macro macro = new Macro();
			for (int i = 0; i < commands.Length; i++)
			{
				// Gives times 0, 0.5, 1 and so on, which the timing assertions below expect.
				macro.Commands.Add(0.5 * i, ref commands[i]);
			}
			return macro;
		}

		private string WriteFile(string xml)
		{
			string path = Path.Combine(_folder, "macro.xml");
			File.WriteAllText(path, "<Macro xmlns=\"http://www.ni.com/VeriStand/WorkspaceMacro\"><Version Major=\"3\" Minor=\"0\" Fix=\"0\" Build=\"0\"/>"
				+ "<Commands StartTime=\"2026-01-01T00:00:00Z\">" + xml + "</Commands></Macro>");
			return path;
		}

		[Fact]
		public void RecordKeepsEachCommandWithItsTime()
		{
			Macro macro = Record(AlarmCommand.SetEnabledState("Alarms", "OverTemp", true), ChannelFaultCommand.ClearAllFaults(),
				ModelCommand.SaveState("Target", "Engine", "state.txt"), ModelManagerCommand.SetSingleParameterValue("Target", "Gain", 2),
				WorkspaceCommand.SetSingleChannelValue("Engine/Throttle", 1));

			Assert.Equal(new[] { 0, 0.5, 1, 1.5, 2 }, macro.Commands.Items.ConvertAll(c => c.RelativeTime));
			Assert.Equal(new[] { typeof(AlarmCommand), typeof(ChannelFaultCommand), typeof(ModelCommand), typeof(ModelManagerCommand), typeof(WorkspaceCommand) },
				macro.Commands.Items.ConvertAll(c => c.GetType()));
		}

		[Fact]
		public void CommandLineRendersOneCommand()
		{
			Assert.Equal(AlarmSetDataLine, Line(AlarmSetData()));
		}

		public static TheoryData<CommandBase, string> Lines()
		{
			DataArray scalar = new DataArray { Value = new double[] { 4 } };
			DataArray row = new DataArray { Dim = new[] { 1, 3 }, Value = new double[] { 1, 2, 3 } };
			DataArray matrix = new DataArray { Dim = new[] { 2, 2 }, Value = new double[] { 1, 3, 2, 4 } };
			// These cases show the rendering rules: a scalar without Dim prints bare, commas
			// separate columns and semicolons separate rows, and a column-major 2x2 {1, 3, 2, 4}
			// prints as [ 1, 2; 3, 4 ]. SetMultipleFaults prints its values as a column, [ 1; 2 ].
			return new TheoryData<CommandBase, string>
			{
				{ AlarmCommand.SetData("A", "B", 0, "Engine/High", 1, false, "", 0, true, 0, 0, 0, "", 0, "W"),
					"Alarm(\"A\",\"B\").SetData(WatchChannelName=\"W\", HighLimitIsConstant=False, HighLimit=1, HighLimitChannelName=\"Engine/High\", "
					+ "LowLimitIsConstant=True, LowLimit=0, DelayDuration=0, Trip=0, Priority=0, State=0, Mode=0)" },
				{ AlarmCommand.SetEnabledState("A", "B", true), "Alarm(\"A\",\"B\").SetEnabledState(True)" },
				{ AlarmCommand.SetMode("A", "B", 1), "Alarm(\"A\",\"B\").SetMode(1)" },
				{ ChannelFaultCommand.ClearAllFaults(), "ChannelFault.ClearAllFaults()" },
				{ ChannelFaultCommand.ClearFault("Engine/Temp"), "ChannelFault.ClearFault(\"Engine/Temp\")" },
				{ ChannelFaultCommand.ClearMulipleFaults(new[] { "a", "b" }), "ChannelFault.ClearMultipleFaults(\"a\", \"b\")" },
				{ ChannelFaultCommand.SetMultipleFaults(new[] { "a", "b" }, new double[] { 1, 2 }), "ChannelFault.SetMultipleFaults(\"a\", \"b\", [ 1; 2 ])" },
				{ WorkspaceCommand.SetChannelValues(new[] { "s", "v", "m" }, new[] { scalar, row, matrix }),
					"Workspace.SetChannelValues(\"s\"=4, \"v\"=[ 1, 2, 3 ], \"m\"=[ 1, 2; 3, 4 ])" },
				{ ModelManagerCommand.SetParameterValues("T", new[] { "m" }, new[] { matrix }), "ModelManager.SetParameterValues(\"T\",\"m\"=[ 1, 2; 3, 4 ])" },
			};
		}

		[Theory]
		[MemberData(nameof(Lines))]
		public void EachCommandRendersItsLine(CommandBase cmd, string expected)
		{
			Assert.Equal(expected, Line(cmd));
		}

		[Fact]
		public void TableGivesEachCommandsSecondsAndLineInOrder()
		{
			Macro macro = Record(AlarmSetData(), ChannelFaultCommand.SetFaultValue("Engine/Temp", 90),
				ModelCommand.SetExecutionState("Target", "Engine", 1));

			// Record's half-second spacing should come back as the seconds of each line.
			CommandLineInfo[] lines = new GenMacroCmdTable(macro).GetCommandLines();

			Assert.Equal(new[] { 0, 0.5, 1 }, Array.ConvertAll(lines, l => l.seconds));
			Assert.Equal(new[] { AlarmSetDataLine, "ChannelFault.SetFaultValue(\"Engine/Temp\", 90)", "Model(\"Target\",\"Engine\").SetExecutionState(1)" },
				Array.ConvertAll(lines, l => l.cmdLine));
		}

		[Fact]
		public void SaveThenLoadGivesTheSameLines()
		{
			DataArray vector = new DataArray { Dim = new[] { 3 }, Value = new double[] { 1, 2, 3 } };
			// Column-major 2x3 data: rows 1, 2, 3 and 4, 5, 6.
			DataArray matrix = new DataArray { Dim = new[] { 2, 3 }, Value = new double[] { 1, 4, 2, 5, 3, 6 } };
			Macro macro = Record(AlarmSetData(), AlarmCommand.SetMode("A", "B", 0), ChannelFaultCommand.ClearMulipleFaults(new[] { "a" }),
				ChannelFaultCommand.SetMultipleFaults(new[] { "a", "b" }, new double[] { 1, 2 }), ModelCommand.RestoreState("T", "M", "s.txt"),
				ModelManagerCommand.SetParameterValues("T", new[] { "p", "q" }, new[] { vector, matrix }),
				WorkspaceCommand.SetMultipleChannelValues(new[] { "x", "y" }, new double[] { 0.25, -1 }));
			string path = Path.Combine(_folder, "saved.xml");
			string error;

			// Passing error as the message shows the reason if saving fails.
			Assert.True(macro.SerializeTo(path, out error), error);
			Macro loaded;
			Assert.True(Macro.DeserializeFrom(path, _schema, out loaded, out error), error);

			// Compares the tables built before saving and after loading, so every command type and
			// array shape must survive the round trip.
			Assert.Equal(new GenMacroCmdTable(macro).GetCommandLines(), new GenMacroCmdTable(loaded).GetCommandLines());
		}

		[Fact]
		public void AlarmNumbersIgnoreTheCurrentCulture()
		{
			CultureInfo saved = CultureInfo.CurrentCulture;
			// A clone of the invariant culture with only the decimal separator changed: any
			// formatting that follows the current culture would produce 1,5 instead of 1.5.
			CultureInfo decimalComma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
			decimalComma.NumberFormat.NumberDecimalSeparator = ",";
			CultureInfo.CurrentCulture = decimalComma;
			try
			{
				Assert.Equal("Alarm(\"A\",\"B\").SetData(WatchChannelName=\"W\", HighLimitIsConstant=True, HighLimit=1.5, "
					+ "LowLimitIsConstant=True, LowLimit=0.5, DelayDuration=2.5, Trip=3.5, Priority=0, State=0, Mode=0)",
					Line(AlarmCommand.SetData("A", "B", 2.5, "", 1.5, true, "", 0.5, true, 0, 0, 0, "", 3.5, "W")));
			}
			finally
			{
				// Restored in finally so later tests on this thread see the original culture even
				// if the assertion fails.
				CultureInfo.CurrentCulture = saved;
			}
		}

		[Fact]
		public void EmptyListsLoadBack()
		{
			// Covers a macro with no commands and commands holding zero-length arrays, both of
			// which must still load back.
			Macro[] macros = { new Macro(), Record(WorkspaceCommand.SetMultipleChannelValues(new string[0], new double[0]),
				ModelManagerCommand.SetMultipleParameterValues("T", new string[0], new double[0])) };
			string path = Path.Combine(_folder, "empty.xml");
			string error;
			Macro loaded;

			foreach (Macro macro in macros)
			{
				Assert.True(macro.SerializeTo(path, out error), error);
				Assert.True(Macro.DeserializeFrom(path, _schema, out loaded, out error), error);
				Assert.Equal(new GenMacroCmdTable(macro).GetCommandLines(), new GenMacroCmdTable(loaded).GetCommandLines());
			}
		}

		[Fact]
		public void LoadChecksTheFileAgainstTheSchema()
		{
			// A minimal valid command, reused as the base for the invalid files.
			const string clearAll = "<ChannelFault RelativeTime=\"1.5\"><ClearAllFaults/></ChannelFault>";
			Macro loaded;
			string error;

			Assert.True(Macro.DeserializeFrom(WriteFile(clearAll), _schema, out loaded, out error), error);
			Assert.Equal(1.5, loaded.Commands.Items[0].RelativeTime);

			// A missing file fails, and the message names it.
			Assert.False(Macro.DeserializeFrom(Path.Combine(_folder, "none.xml"), _schema, out loaded, out error));
			Assert.Contains("none.xml", error);

			Assert.False(Macro.DeserializeFrom(WriteFile(clearAll + "<Unknown/>"), _schema, out loaded, out error));
			Assert.Null(loaded);
			Assert.Contains("Unknown", error);
			Assert.Contains("(1,", error);

			// A non-numeric time is rejected by validation.
			Assert.False(Macro.DeserializeFrom(WriteFile("<ChannelFault RelativeTime=\"soon\"><ClearAllFaults/></ChannelFault>"), _schema, out loaded, out error));
			Assert.Contains("RelativeTime", error);

			// A missing schema file fails even for valid content.
			Assert.False(Macro.DeserializeFrom(WriteFile(clearAll), Path.Combine(_folder, "none.xsd"), out loaded, out error));
			Assert.Contains("none.xsd", error);
		}

		[Fact]
		public void SaveIntoAMissingFolderFails()
		{
			string error;

			// The subfolder "missing" is never created, so writing fails and SerializeTo returns
			// false with a message.
			Assert.False(new Macro().SerializeTo(Path.Combine(_folder, "missing", "macro.xml"), out error));
			Assert.NotEmpty(error);
		}
	}
}
