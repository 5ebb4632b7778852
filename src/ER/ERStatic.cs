/*
 * Holds a shared array of database engine names, containing only "Access".
 */
namespace ERConstructor.ER
{
    public static class ERStatic

    {
        public static string[] databaseEngines = new string[] { "Access" };
    }
}
