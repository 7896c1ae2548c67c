/*
 * Registers a Rhino command named "RhinoParty" that initializes the project plugin on each run and
 * returns whatever result its shared runner gives for this command's fixed Guid.
 */
using Rhino;
using Rhino.Commands;
using System;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_310a8b92 : Rhino.Commands.Command
  {
    public Guid CommandId { get; } = new Guid("310a8b92-dff0-4d2f-8f5c-51af00ca2303");

    public ProjectCommand_310a8b92()
    {
      // Instance holds the most recently constructed command object.
      Instance = this;
    }

    public static ProjectCommand_310a8b92 Instance { get; private set; }

    public override string EnglishName => "RhinoParty";

    protected override string CommandContextHelpUrl => "";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Initialization is called before RunCode on every run.
      ProjectPlugin.Initialize();

      return ProjectPlugin.RunCode(this, this.CommandId, doc, mode);
    }
  }
}
