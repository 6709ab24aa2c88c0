// Stand-in for Rhino 8: loads a plug-in, runs its commands by name and runs their scripts by title.
using Rhino.Commands;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Rhino
{
  public class RhinoDoc
  {
  }

  public static class RhinoApp
  {
    static Dictionary<string, Command> s_commands = new Dictionary<string, Command>();

    public static void WriteLine(string message) => Console.WriteLine(message);

    /// <summary>
    /// This stub only prints the title and mode and always returns true, while Rhino's RunScript
    /// runs the script and reports whether it succeeded.
    /// </summary>
    public static bool RunScript(string script, RhinoDoc doc, RunMode mode)
    {
      WriteLine($"Running {script} ({mode})");
      return true;
    }

    public static void LoadPlugIn(string path)
    {
      foreach (var type in Assembly.LoadFrom(path).GetTypes())
      {
        if (type.IsSubclassOf(typeof(Command)))
        {
          var command = (Command)Activator.CreateInstance(type);
          s_commands[command.EnglishName] = command;
        }
      }
    }

    public static Result RunCommand(RhinoDoc doc, string name)
    {
      if (!s_commands.TryGetValue(name, out var command))
      {
        WriteLine("Unknown command: " + name);
        return Result.Failure;
      }
      var result = command.RunCommand(doc, RunMode.Interactive);
      WriteLine($"{name}: {result}");
      return result;
    }

    static void Main(string[] args)
    {
      LoadPlugIn(args[0]);
      var doc = new RhinoDoc();
      for (string line; (line = Console.ReadLine()) != null;)
        RunCommand(doc, line);
    }
  }
}

namespace Rhino.Commands
{
  public enum Result { Success, Failure }

  public enum RunMode { Interactive, Scripted }

  [Flags]
  public enum Style { Hidden = 1, ScriptRunner = 2 }

  public class CommandStyleAttribute : Attribute
  {
    /// <summary>
    /// The style is dropped here, whereas Rhino's attribute keeps it for reading back.
    /// </summary>
    public CommandStyleAttribute(Style style)
    {
    }
  }

  public abstract class Command
  {
    public abstract string EnglishName { get; }

    protected internal abstract Result RunCommand(RhinoDoc doc, RunMode mode);
  }
}

namespace Rhino.PlugIns
{
  public abstract class PlugIn
  {
  }
}

namespace Rhino.Collections { class Placeholder { } }
namespace Rhino.Display { class Placeholder { } }
namespace Rhino.DocObjects { class Placeholder { } }
namespace Rhino.DocObjects.Tables { class Placeholder { } }
namespace Rhino.Geometry { class Placeholder { } }
namespace Rhino.UI { class Placeholder { } }
namespace Rhino.Input { class Placeholder { } }
namespace Rhino.Input.Custom { class Placeholder { } }
namespace Eto.Drawing { class Placeholder { } }
