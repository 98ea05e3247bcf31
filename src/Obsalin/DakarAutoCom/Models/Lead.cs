/*
 * A lead model with no members; session tests fill lists of it.
 */
namespace Obsalin.DakarAutoCom.Models
{
    public class Lead
    {
    }
}
