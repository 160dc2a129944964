using System;
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;

namespace Example
{
    /// <summary>
    /// A small model of the example's own: bones センター and 下半身, a body 下半身, one display frame,
    /// and a skirt-shaped ring of vertices (16 around, 5 high, radius 4, from Y = 10 down to 4),
    /// all weighted to 下半身. The same model in both formats, in an editor with the ring selected.
    /// </summary>
    public static class SampleModel
    {
        const int Around = 16;
        const int High = 5;

        static V3 VertexPosition(int index)
        {
            double a = 2 * Math.PI * (index % Around) / Around;
            return new V3((float)(4 * Math.Cos(a)), 10f - 1.5f * (index / Around), (float)(4 * Math.Sin(a)));
        }

        public static Editor NewEditor()
        {
            var pmx = new PXPmx();
            var center = new PXBone { Name = "センター" };
            var lower = new PXBone { Name = "下半身", Parent = center, Position = new V3(0, 11, 0) };
            pmx.Bone.Add(center);
            pmx.Bone.Add(lower);
            pmx.Body.Add(new PXBody { Name = "下半身", Bone = lower, Position = new V3(0, 11, 0), Mode = BodyMode.Static });
            pmx.Node.Add(new PXNode { Name = "スカート" });

            var pmd = new PEXPmd();
            var pcenter = new PEXBone { Name = "センター" };
            var plower = new PEXBone { Name = "下半身", Parent = pcenter, Position = new V3(0, 11, 0) };
            pmd.Bone.Add(pcenter);
            pmd.Bone.Add(plower);
            pmd.Body.Add(new PEXBody { Name = "下半身", Bone = plower, Position = new V3(0, 11, 0), Mode = BodyMode.Static });
            pmd.FrameBone.Add(new PEXFrameBone { Name = "スカート" });

            var selected = new int[Around * High];
            for (int i = 0; i < selected.Length; i++)
            {
                pmx.Vertex.Add(new PXVertex { Position = VertexPosition(i), Bone1 = lower });
                pmd.Vertex.Add(new PEXVertex { Position = VertexPosition(i), Bone1 = plower });
                selected[i] = i;
            }

            var editor = new Editor(pmd, pmx);
            editor.SetSelectedVertexIndices(selected);
            return editor;
        }
    }
}
