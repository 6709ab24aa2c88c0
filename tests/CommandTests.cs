/*
 * Checks that each of the four commands loaded from the built plug-in runs a script with its own
 * title, and that RunCode fails with a message naming the command for an unknown id.
 */
using Rhino;
using Rhino.Commands;
using RhinoCodePlatform.Rhino3D.Projects.Plugin;
using System;
using System.IO;
using Xunit;

public class CommandTests
{
  /// <summary>
  /// Redirects console output so the printed text can be checked, asserts the result, then returns
  /// what was written.
  /// </summary>
  static string Output(Func<Result> run, Result expected)
  {
    var output = new StringWriter();
    Console.SetOut(output);
    Assert.Equal(expected, run());
    return output.ToString();
  }

  [Theory]
  [InlineData("Assembler")]
  [InlineData("AssembleRh")]
  [InlineData("GH_AssembleRh")]
  [InlineData("GH_AssembleRh_Synapse")]
  public void CommandRunsItsCode(string name)
  {
    RhinoApp.LoadPlugIn(Path.Combine(AppContext.BaseDirectory, "Assembler.dll"));
    var output = Output(() => RhinoApp.RunCommand(new RhinoDoc(), name), Result.Success);
    Assert.Contains($"Running {name} (Interactive)", output);
  }

  [Fact]
  public void UnknownIdFails()
  {
    ProjectPlugin.Initialize();
    // Guid.Empty is not a key in the parsed table, so the lookup fails.
    var output = Output(() => ProjectPlugin.RunCode(new ProjectCommand_61dca852(), Guid.Empty, new RhinoDoc(), RunMode.Interactive), Result.Failure);
    Assert.Contains($"Assembler: no code for {Guid.Empty}", output);
  }
}
