using Inventor;

namespace PridaNia.CommandForms.ITMultiInsert2023
{
    internal static class GeometryHelper
    {
        /// <summary>
        /// A cylinder or cone face is concave (a bore) when its normal points to the axis, i.e.
        /// against the surface's natural outward normal.
        /// </summary>
        public static bool IsConcave(Face face)
        {
            return face != null
                && (face.SurfaceType == SurfaceTypeEnum.kCylinderSurface || face.SurfaceType == SurfaceTypeEnum.kConeSurface)
                && face.IsParamReversed;
        }
    }
}
