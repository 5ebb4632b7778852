/*
 * Diagram notations; discriminator sizes and shapes are chosen per notation.
 */
namespace ERConstructor.ER.Logic
{
    public enum ERNotation
    {
        IE = 0,
        Idef1x,
    };
}
