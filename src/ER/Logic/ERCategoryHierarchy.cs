/*
 * Category hierarchy kinds; the entity geometry draws discriminators differently for each.
 */
namespace ERConstructor.ER.Logic
{
    public enum ERCategoryHierarchy
    {
        Exclusive = 0,
        Inclusive
    }
}
