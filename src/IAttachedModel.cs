/*
 * Holds a generated model's settings and anchor grid; anchors and parameters update separately,
 * and UpdateModel takes the plugin connector.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

namespace PMDESurfaceEditor
{
    public interface IAttachedModel
    {
        AMPInitialize Init { get; }
        IPEVector3[,] Anchors { get; }
        AMPUpdate Update { get; }
        AMPRetry Retry { get; }

        void UpdateAnchors(IPEVector3[,] anchors, AMPUpdate update = null);
        void UpdateParameter(AMPUpdate update);
        void UpdateModel(IPEConnector connect);
    }
}
