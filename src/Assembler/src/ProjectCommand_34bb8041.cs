/*
 * Defines a hidden script-runner Rhino command that, when run, initializes the project plugin and
 * then hands off to its code runner with a fixed identifier.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [CommandStyle(Style.Hidden | Style.ScriptRunner)]
  public class ProjectCommand_34bb8041 : Command
  {
    public System.Guid CommandId { get; } = new System.Guid("34bb8041-3b1b-422a-8178-b87ac346ee3a");
    public ProjectCommand_34bb8041()
    {
      // Instance points to the most recently constructed command object.
      Instance = this;
    }

    public static ProjectCommand_34bb8041 Instance { get; private set; }
    public override string EnglishName => "GH_AssembleRh_Synapse";
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Initialize runs before RunCode on every run, and RunCode's result becomes the command's
      // result.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
