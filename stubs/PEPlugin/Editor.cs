// Stand-in for the model editor itself, which cannot be had here: an in-memory host holding the
// current PMD model, the current PMX model and the view's selected vertices. It hands the plug-in
// copies of its models, takes back the ones the plug-in updates, and renders nothing: the list and
// view refreshes only tell a person on the console what the models now hold.
using System;
using PEPlugin.Form;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.View;

namespace PEPlugin
{
    public class Editor : IPERunArgs, IPEPluginHost, IPEBuilder, IPEShortBuilder, IPXPmxBuilder, IPEConnector,
        IPEPmdConnector, IPEPmxConnector, IPEFormConnector, IPEViewConnector, IPEPMDViewConnector
    {
        int[] selected = new int[0];

        /// <summary>The editor's own current models; the plug-in only ever gets copies of them.</summary>
        public IPEXPmd CurrentPmd { get; private set; }
        public IPXPmx CurrentPmx { get; private set; }

        public Editor(IPEXPmd pmd, IPXPmx pmx)
        {
            CurrentPmd = pmd;
            CurrentPmx = pmx;
        }

        public IPEPluginHost Host { get { return this; } }
        public IPEBuilder Builder { get { return this; } }
        public IPEConnector Connector { get { return this; } }
        public IPEShortBuilder SC { get { return this; } }
        IPXPmxBuilder IPEBuilder.Pmx { get { return this; } }
        public IPEPmdConnector Pmd { get { return this; } }
        IPEPmxConnector IPEConnector.Pmx { get { return this; } }
        public IPEFormConnector Form { get { return this; } }
        public IPEViewConnector View { get { return this; } }
        public IPEPMDViewConnector PMDView { get { return this; } }

        public IPEXBone XBone() { return new PEXBone(); }
        public IPEXBody XBody() { return new PEXBody(); }
        public IPEXJoint XJoint() { return new PEXJoint(); }
        public IPXBone Bone() { return new PXBone(); }
        public IPXBody Body() { return new PXBody(); }
        public IPXJoint Joint() { return new PXJoint(); }
        public IPXVertex Vertex() { return new PXVertex(); }
        public IPXMaterial Material() { return new PXMaterial(); }
        public IPXFace Face() { return new PXFace(); }
        public IPXBoneNodeItem BoneNodeItem(IPXBone bone) { return new PXBoneNodeItem { Bone = bone }; }

        public IPEXPmd GetCurrentStateEx() { return (IPEXPmd)CurrentPmd.Clone(); }
        public void UpdateEx(IPEXPmd pmd) { CurrentPmd = (IPEXPmd)pmd.Clone(); }
        public IPXPmx GetCurrentState() { return (IPXPmx)CurrentPmx.Clone(); }
        public void Update(IPXPmx pmx) { CurrentPmx = (IPXPmx)pmx.Clone(); }

        public int[] GetSelectedVertexIndices() { return selected; }
        public void SetSelectedVertexIndices(int[] indices) { selected = indices; }

        public void UpdateList(UpdateObject obj)
        {
            Console.WriteLine("[editor] PMX: {0} bones, {1} bodies, {2} joints; PMD: {3} bones, {4} bodies, {5} joints",
                CurrentPmx.Bone.Count, CurrentPmx.Body.Count, CurrentPmx.Joint.Count,
                CurrentPmd.Bone.Count, CurrentPmd.Body.Count, CurrentPmd.Joint.Count);
        }

        public void UpdateModel() { }

        public void UpdateView() { }
    }
}
