// Stand-in for the Spine runtime (Spine, Spine.Unity): nothing is animated; the animation and skin asked for are recorded.
using UnityEngine;

namespace Spine
{
    public class Skeleton
    {
        internal string skin;

        internal Skeleton() { }
        public float ScaleX { get; set; } = 1;
        public void SetSkin(string skinName) => skin = skinName;
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        public string AnimationName { get; set; }
        public Skeleton skeleton { get; } = new Skeleton();
        public Skeleton Skeleton => skeleton;
    }
}
