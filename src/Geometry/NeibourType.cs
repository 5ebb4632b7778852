/*
 * Neighbour relation kinds: none, horizontal or vertical, with NeibourNone zero.
 */
namespace ERConstructor.Geometry
{
    public enum NeibourType
    {
        NeibourNone = 0,
        NeibourHorizontal,
        NeibourVertical
    }
}
