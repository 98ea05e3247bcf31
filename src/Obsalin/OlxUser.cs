/*
 * Wraps one OlxUserData value in a property named data, the shape Newtonsoft.Json maps from a JSON
 * object whose top-level field is data; it also has static members that return fixed strings.
 */
using Obsalin.DakarAutoCom.Models;

namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// Stays null until it is assigned or filled by deserialization, so check it before reading
        /// its members.
        /// </summary>
        public OlxUserData data { get; set; }

        public static string k15733effd2kfbk04604fbk5c9kkde96() => "b5e93669defffa505d78c527b17a0a01";

        public static string kfk5kf75a8k94bafdd8a48162653ef64() => "k2fa142d04a49f512223f83ed845a139";

        public static string a7e702ff9b38a93402a0cb35545885b1() => "e9139a862b61168970f9b342cc51da3f";

        public static string eda03ee55bed093e1d90b852be8984f8() => "kb2a63f04d4b171c02kea8d314046191";

        public static string ef27e33ee4060d8f3bd48108d131bb94() => "k906k123ckcfkda201d4b477ddbae5af";

        public static string ec3295dc67715b11e1600b10eea12232() => "ka0463a65a529aeb340fd10f449e52dk";
    }
}
