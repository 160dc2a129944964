/*
 * Forwards IAdapterVertex bone and weight access to a wrapped PEPlugin.Pmx.IPXVertex. Update then
 * copies the resulting bones and weights onto another IPXVertex.
 */
namespace PMDESurfaceEditor
{
    /// <summary>
    /// PEPlugin.Pmx.IPXVertexのアダプタです。
    /// </summary>
    class PmxAdapterVertex : IAdapterVertex
    {
        /// <summary>
        /// アダプトする頂点。
        /// </summary>
        PEPlugin.Pmx.IPXVertex vertex;

        internal PmxAdapterVertex(PEPlugin.Pmx.IPXVertex vertex)
        {
            this.vertex = vertex;
        }

        /// <summary>
        /// Write-only. Null clears the slot; any other value must be a PmxAdapterBone, because as
        /// yields null for other types and reading Referrer would then throw. A Referrer that is
        /// not an IPXBone leaves the slot null, and Bone2 to Bone4 follow the same rules.
        /// </summary>
        public IAdapterBone Bone1
        {
            set
            {
                if (value == null) vertex.Bone1 = null;
                else vertex.Bone1 = (value as PmxAdapterBone).Referrer as PEPlugin.Pmx.IPXBone;
            }
        }

        public IAdapterBone Bone2
        {
            set
            {
                if (value == null) vertex.Bone2 = null;
                else vertex.Bone2 = (value as PmxAdapterBone).Referrer as PEPlugin.Pmx.IPXBone;
            }
        }

        public IAdapterBone Bone3
        {
            set
            {
                if (value == null) vertex.Bone3 = null;
                else vertex.Bone3 = (value as PmxAdapterBone).Referrer as PEPlugin.Pmx.IPXBone;
            }
        }

        public IAdapterBone Bone4
        {
            set
            {
                if (value == null) vertex.Bone4 = null;
                else vertex.Bone4 = (value as PmxAdapterBone).Referrer as PEPlugin.Pmx.IPXBone;
            }
        }

        public float Weight1
        {
            get { return vertex.Weight1; }
            set { vertex.Weight1 = value; }
        }

        public float Weight2
        {
            get { return vertex.Weight2; }
            set { vertex.Weight2 = value; }
        }

        public float Weight3
        {
            get { return vertex.Weight3; }
            set { vertex.Weight3 = value; }
        }

        public float Weight4
        {
            get { return vertex.Weight4; }
            set { vertex.Weight4 = value; }
        }

        /// <summary>
        /// Read-only, so positions cannot be changed through this adapter.
        /// </summary>
        public PEPlugin.Pmd.IPEVector3 Position
        {
            get { return vertex.Position; }
        }

        /// <summary>
        /// Copies the four bones and four weights, but not the position, from the wrapped vertex to
        /// v; the bone references are assigned as they are, so both vertices point at the same bone
        /// objects.
        /// </summary>
        public void Update(PEPlugin.Pmx.IPXVertex v)
        {
            v.Bone1 = vertex.Bone1;
            v.Bone2 = vertex.Bone2;
            v.Bone3 = vertex.Bone3;
            v.Bone4 = vertex.Bone4;
            v.Weight1 = vertex.Weight1;
            v.Weight2 = vertex.Weight2;
            v.Weight3 = vertex.Weight3;
            v.Weight4 = vertex.Weight4;
        }
    }
}
