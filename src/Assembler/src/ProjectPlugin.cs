/*
 * Maps ids to script titles and runs the script for a given id. Initialize parses the Codes table
 * into a static dictionary. RunCode looks up the id, logs the command name and fails when it is
 * missing, and otherwise turns RunScript's boolean into Success or Failure. Initialize must run
 * before RunCode.
 */
using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  public class ProjectPlugin : PlugIn
  {
    /// <summary>
    /// Each newline-separated entry is an id, one space, then a title; only the second
    /// space-separated piece is kept, so a title cannot hold spaces.
    /// </summary>
    const string Codes = "61dca852-e461-4e0e-9aa1-22ce19249c4f Assembler\ne5354899-05a6-406a-b376-67cadeb460ce AssembleRh\na2e92429-46a5-4e6e-abd3-412d4b508931 GH_AssembleRh\n34bb8041-3b1b-422a-8178-b87ac346ee3a GH_AssembleRh_Synapse";
    static Dictionary<Guid, string> s_codes;

    public static void Initialize()
    {
      // Repeat calls keep the first table.
      if (s_codes != null)
        return;
      s_codes = new Dictionary<Guid, string>();
      foreach (var line in Codes.Split('\n'))
      {
        var parts = line.Split(' ');
        s_codes[new Guid(parts[0])] = parts[1];
      }
    }

    public static Result RunCode(Command command, Guid id, RhinoDoc doc, RunMode mode)
    {
      if (!s_codes.TryGetValue(id, out var code))
      {
        RhinoApp.WriteLine($"{command.EnglishName}: no code for {id}");
        return Result.Failure;
      }
      return RhinoApp.RunScript(code, doc, mode) ? Result.Success : Result.Failure;
    }
  }
}
