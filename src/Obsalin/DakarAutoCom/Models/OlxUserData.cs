/*
 * The user in an OLX user reply, {"data": {"id": ..., "name": ...}}.
 */
namespace Obsalin.DakarAutoCom.Models
{
    public class OlxUserData
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}
