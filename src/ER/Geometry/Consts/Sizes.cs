/*
 * Groups integer layout constants for diagram geometry, such as grid step, padding, row height,
 * relationship ending and discriminator sizes; the abstract class only carries constants.
 */
namespace ERConstructor.ER.Geometry.Consts
{
    public abstract class Sizes
    {
        public const int GRID_SIZE = 8;

        #region Paddings

        public const int PADDING_SIZE = 3;

        #endregion

        public const int EMPTY_ROW_HEIGHT = 20;

        public const int RELATIONSHIP_ENDING_SIZE = 12;

        public const int PATH_ROUTER_BORDER_OFFSET = 24;

        public const int ROUND_RECT_CORNER_SIZE = 6;

        public const int DISCRIMINATOR_RECT_WIDTH = 50;

        public const int DISCRIMINATOR_RECT_HEIGHT = 30;

        public const int RELATIONSHIP_RECURSIVE_OFFSET = 24;
    }
}
