/*
 * Plugin entry point. The constructor sets the plugin option and its title, and Run opens the main
 * window with the run arguments. tmp sets a body's rotation from four bone positions, and
 * CircleMeshBuilder appends a flat disc made of a vertex fan and one material.
 */
using System;
using System.Collections.Generic;

using PEPlugin;
using SDX = PEPlugin.SDX;

namespace PMDESurfaceEditor.GUI
{
    public class CSScriptClass : PEPluginClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSScriptClass()
            : base()
        {
            m_option = new PEPluginOption(
                false,
                true,
                "曲面自動設定プラグイン(PMX対応)");
        }

        /// <summary>
        /// Opens the window modeless, so the user keeps working in the editor while it is open.
        /// </summary>
        public override void Run(IPERunArgs args)
        {
            new MainForm(args).Show();
        }

        /// <summary>
        /// Reads bone[1] to bone[4] and writes body[0], so the arrays need at least five bones and
        /// one body.
        /// </summary>
        public static void tmp(PEPlugin.Pmx.IPXBone[] bone, PEPlugin.Pmx.IPXBody[] body)
        {
            SDX.V3 test = (SDX.V3)SEMath.EulerByLine((SlimDX.Vector3)bone[1].Position, (SlimDX.Vector3)bone[2].Position,
                (SlimDX.Vector3)bone[3].Position, (SlimDX.Vector3)bone[4].Position);
            body[0].Rotation = test;
        }

        /// <summary>
        /// 円盤状のメッシュを追加する。
        /// </summary>
        private sealed class CircleMeshBuilder
        {
            /// <summary>
            /// All three fields must be set before AddCircle is called.
            /// </summary>
            public IPXPmxBuilder bdx;
            public IList<PEPlugin.Pmx.IPXVertex> vertex;
            public IList<PEPlugin.Pmx.IPXMaterial> material;

            public void AddCircle(int ActionCount, SDX.V3 ActionBaseVertexPos, float ActionRadiusX, float ActionRadiusY, SDX.V3 ActionColor)
            {
                var center = bdx.Vertex();
                center.Position = ActionBaseVertexPos;
                vertex.Add(center);

                // Rim points are evenly spaced and shifted by half a step. With ActionCount 4 they
                // sit at 45, 135, 225 and 315 degrees, measured from +Y toward +X.
                var step = 2.0 * Math.PI / ActionCount;
                for (int i = 0; i < ActionCount; i++)
                {
                    var rim = bdx.Vertex();
                    var angle = step * i + step / 2.0;
                    rim.Position = new SDX.V3(
                        ActionRadiusX * (float)Math.Sin(angle) + center.Position.X,
                        ActionRadiusY * (float)Math.Cos(angle) + center.Position.Y,
                        center.Position.Z);
                    vertex.Add(rim);
                }

                var mat = bdx.Material();
                mat.BothDraw = true;
                mat.Specular = mat.Ambient = ActionColor;

                var offset = vertex.IndexOf(center);
                PEPlugin.Pmx.IPXFace face;
                int k = 0;
                // Fan triangles from the centre; with ActionCount 4 the loop makes (c,1,2),
                // (c,2,3) and (c,3,4).
                for (; k < ActionCount - 1; k++)
                {
                    face = bdx.Face();
                    face.Vertex1 = vertex[offset];
                    face.Vertex2 = vertex[offset + k + 1];
                    face.Vertex3 = vertex[offset + k + 2];
                    mat.Faces.Add(face);
                }

                // The closing triangle joins the last rim vertex back to the first, here (c,4,1).
                face = bdx.Face();
                face.Vertex1 = vertex[offset];
                face.Vertex2 = vertex[offset + k + 1];
                face.Vertex3 = vertex[offset + 1];
                mat.Faces.Add(face);

                material.Add(mat);
            }
        }
    }
}
