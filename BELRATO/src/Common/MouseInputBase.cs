/*
 * Declares an empty class that has only a parameterless constructor.
 */
namespace BELRATO.Common
{
    public class MouseInputBase
    {
        public MouseInputBase()
        {
        }
    }
}
