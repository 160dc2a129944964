/*
 * Drives the editor: GetModel picks PMX or PMD by flag, InitializeModel takes settings, anchors
 * and parameters, the setters change anchors or parameters, and RetryModel reworks a loaded model.
 */
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;

namespace PMDESurfaceEditor
{
    public interface IMainController
    {
        AMPInitialize InitProperties { get; }
        IPEVector3[,] Anchors { get; }
        AMPUpdate UpdateProperties { get; }
        AMPRetry RetryProperties { get; }

        void GetModel(bool isPmx);
        void InitializeModel(AMPInitialize init, IPEVector3[,] anchors, AMPUpdate update);
        void SetAnchors(IPEVector3[,] anchors, AMPUpdate update = null);
        void UpdateParameters(AMPUpdate update);
        /// <summary>
        /// The overloads take either a PMX or a PMD model with the same retry settings.
        /// </summary>
        void RetryModel(PEPlugin.Pmx.IPXPmx pmx, AMPRetry retry);
        void RetryModel(PEPlugin.Pmd.IPEXPmd pmd, AMPRetry retry);
    }
}
