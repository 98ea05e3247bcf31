/*
 * A lead target model that declares no members of its own.
 */
namespace Obsalin.DakarAutoCom.Models
{
    public class LeadTarget
    {
    }
}
