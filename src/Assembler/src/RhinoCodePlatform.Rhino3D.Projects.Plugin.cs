/*
 * Defines two Rhino commands, "Assembler" and "AssembleRh", which are the same apart from their
 * names and Guids. Each records its most recently constructed instance in a static property. When
 * run, each calls ProjectPlugin.Initialize and then hands itself, its Guid, the document and the
 * run mode to ProjectPlugin.RunCode, returning that result.
 */
using Eto.Drawing;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using Rhino.PlugIns;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  // Command: ProjectCommand_61dca852
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_61dca852 : Command
  {
    /// <summary>
    /// The fixed Guid is passed to RunCode on every run, so it is what separates the two commands'
    /// calls.
    /// </summary>
    public Guid CommandId { get; } = new Guid("61dca852-e461-4e0e-9aa1-22ce19249c4f");
    /// <summary>
    /// Each construction overwrites Instance, so it holds the last-built object.
    /// </summary>
    public ProjectCommand_61dca852() => Instance = this;
    public static ProjectCommand_61dca852 Instance { get; private set; }
    public override string EnglishName => "Assembler";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Initialize must come before RunCode, and it is called again on every run.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  // Command: ProjectCommand_e5354899
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_e5354899 : Command
  {
    public Guid CommandId { get; } = new Guid("e5354899-05a6-406a-b376-67cadeb460ce");
    public ProjectCommand_e5354899() => Instance = this;
    public static ProjectCommand_e5354899 Instance { get; private set; }
    public override string EnglishName => "AssembleRh";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Runs in the same order as the other command: initialize first, then delegate with this
      // command's own Guid.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
