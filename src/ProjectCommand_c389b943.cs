using System;
using Rhino;
using Rhino.Commands;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  // ReSharper disable once InconsistentNaming
  // ReSharper disable once CheckNamespace
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_c389b943 : Command
  {
    public Guid CommandId { get; } = new Guid("c389b943-c8b0-44a0-9a80-b0da89743e4d");

    /// <summary>Initializes a new instance of the ProjectCommand_c389b943 class.</summary>
    public ProjectCommand_c389b943()
    {
      // Instance stays null until a constructor runs, and the last one constructed replaces it.
      Instance = this;
    }

    /// <summary>Gets the only instance of the ProjectCommand_c389b943 command.</summary>
    public static ProjectCommand_c389b943 Instance { get; private set; }

    /// <inheritdoc/>
    public override string EnglishName => "RhinoParty";

    /// <inheritdoc/>
    protected override string CommandContextHelpUrl => "";

    /// <summary>
    /// Runs the project code for this command.
    /// </summary>
    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // This runs on every invocation, always before RunCode.
      ProjectPlugin.Initialize();

      // CommandId is passed along with the command so RunCode receives this command's fixed Guid.
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
