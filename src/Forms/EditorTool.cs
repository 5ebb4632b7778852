/*
 * Tools the diagram editor can choose from, with ArrowTool numbered zero.
 */
namespace ERConstructor.Forms
{
    public enum EditorTool
    {
        ArrowTool = 0,
        EntityTool,
        DiscriminatorTool,
        RelationshipTool,
    }
}
