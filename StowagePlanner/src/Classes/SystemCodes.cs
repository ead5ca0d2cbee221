/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace StowagePlanner.Classes
{
    class SystemCodes
    {
    }
}
