/*
 * Defines a Rhino command that, when run, initializes the project plugin and hands the document,
 * run mode, itself and its fixed id to ProjectPlugin.RunCode, returning that call's result.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;


using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.UI;

 


namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_a2e92429 : Command
    {
        /// <summary>
        /// This fixed id is passed to RunCode on every run of the command.
        /// </summary>
        public Guid CommandId { get; } = new Guid("a2e92429-46a5-4e6e-abd3-412d4b508931");
        public ProjectCommand_a2e92429()
        {
            // Each construction overwrites the static Instance, so it refers to the most recently
            // created command object.
            ProjectCommand_a2e92429.Instance = this;
        }

        public static ProjectCommand_a2e92429 Instance { get; private set; }
        public override string EnglishName { get { return "GH_AssembleRh"; } }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Initialize is called before RunCode on every invocation, not just the first.
            ProjectPlugin.Initialize();
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }

    }
}
