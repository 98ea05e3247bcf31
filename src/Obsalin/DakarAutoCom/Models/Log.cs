/*
 * A log model with no members; SetData takes a list of it.
 */
namespace Obsalin.DakarAutoCom.Models
{
    public class Log
    {
    }
}
