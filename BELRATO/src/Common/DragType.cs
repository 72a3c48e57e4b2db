/*
 * Plain enumeration of drag kinds; its members take the default values 0 through 4.
 */
namespace BELRATO.Common
{
    public enum DragType
    {
        None, Size, Rotate, Move, Scale
    }
}
