// Stand-in for the editor API's plug-in side (namespaces PEPlugin, PEPlugin.Form, PEPlugin.View):
// the plug-in base class, its option, and the host, builder and connector interfaces src/ calls.
using PEPlugin.Form;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.View;

namespace PEPlugin
{
    public interface IPEPluginOption
    {
    }

    public class PEPluginOption : IPEPluginOption
    {
        public bool Bootup { get; private set; }
        public bool RegisterMenu { get; private set; }
        public string MenuText { get; private set; }

        public PEPluginOption(bool bootup, bool registerMenu, string menuText)
        {
            Bootup = bootup;
            RegisterMenu = registerMenu;
            MenuText = menuText;
        }
    }

    /// <summary>The class the editor creates for a plug-in; the editor calls Run from its menu.</summary>
    public class PEPluginClass
    {
        protected IPEPluginOption m_option;

        public virtual void Run(IPERunArgs args)
        {
        }
    }

    public interface IPERunArgs
    {
        IPEPluginHost Host { get; }
    }

    public interface IPEPluginHost
    {
        IPEBuilder Builder { get; }
        IPEConnector Connector { get; }
    }

    public interface IPEBuilder
    {
        IPEShortBuilder SC { get; }
        IPXPmxBuilder Pmx { get; }
    }

    public interface IPEShortBuilder
    {
        IPEXBone XBone();
        IPEXBody XBody();
        IPEXJoint XJoint();
    }

    public interface IPXPmxBuilder
    {
        IPXBone Bone();
        IPXBody Body();
        IPXJoint Joint();
        IPXVertex Vertex();
        IPXMaterial Material();
        IPXFace Face();
        IPXBoneNodeItem BoneNodeItem(IPXBone bone);
    }

    public interface IPEConnector
    {
        IPEPmdConnector Pmd { get; }
        IPEPmxConnector Pmx { get; }
        IPEFormConnector Form { get; }
        IPEViewConnector View { get; }
    }

    public interface IPEPmdConnector
    {
        IPEXPmd GetCurrentStateEx();
        void UpdateEx(IPEXPmd pmd);
    }

    public interface IPEPmxConnector
    {
        IPXPmx GetCurrentState();
        void Update(IPXPmx pmx);
    }
}

namespace PEPlugin.Form
{
    public interface IPEFormConnector
    {
        void UpdateList(UpdateObject obj);
    }
}

namespace PEPlugin.View
{
    public interface IPEViewConnector
    {
        IPEPMDViewConnector PMDView { get; }
    }

    public interface IPEPMDViewConnector
    {
        int[] GetSelectedVertexIndices();
        void SetSelectedVertexIndices(int[] indices);
        void UpdateModel();
        void UpdateView();
    }
}
