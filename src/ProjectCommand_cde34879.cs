/*
 * Defines a Rhino command named RhinoParty whose runs call ProjectPlugin.Initialize and then
 * return whatever ProjectPlugin.RunCode gives for this command, its fixed id, the document and the
 * run mode.
 */
using Rhino.Commands;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_cde34879 : Rhino.Commands.Command
    {
        public ProjectCommand_cde34879()
        {
            // The static Instance then refers to the most recently constructed command.
            Instance = this;
        }

        public static ProjectCommand_cde34879 Instance { get; private set; }

        public override string EnglishName => "RhinoParty";

        public System.Guid CommandId { get; } = new System.Guid("cde34879-e106-409d-adf1-be72f2a312eb");

        protected override string CommandContextHelpUrl => "";

        protected override Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Initialize runs before RunCode on every invocation.
            ProjectPlugin.Initialize();

            return
                ProjectPlugin.RunCode(
                    this,
                    CommandId,
                    doc,
                    mode);
        }
    }
}
