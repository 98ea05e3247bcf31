/*
 * Holds the mutable state of one run as plain auto-properties, filled by the constructor and later
 * partly swapped through SetData. Collections start empty rather than null, counters start at zero
 * and paging starts at 1, so a new session can be used at once. SetData replaces the result and
 * log lists by reference and stamps LastUpdate, so the session and its caller then share the same
 * list objects. Nothing here locks or copies, so code that touches one session from several
 * threads must order its own access. The class also has a long run of static members that each
 * return a fixed string.
 */
using Obsalin.DakarAutoCom.Models;
using SunnyUI;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// There is one instance per run, and every member is public and settable, so any caller may
    /// replace a list, flag or counter; the defaults below hold only until that happens.
    /// </summary>
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// LastProcess, SearchKeyword and Category start as "" in the constructor, so they can be
        /// compared or concatenated without a null check unless a caller assigns null later.
        /// </summary>
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Starts at 6, but this class never compares Results or Targets against it, so the limit
        /// has effect only where other code reads it.
        /// </summary>
        public int TargetLimit { get; set; } = 6;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        /// <summary>
        /// Page and ScrollKe both start at 1, not 0, and nothing here advances them, so whoever
        /// moves to the next page or scroll step must increment them and reset them when a new
        /// search begins.
        /// </summary>
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        /// <summary>
        /// IsProcessing and IsStopScroll are plain bools with no synchronization; both start false
        /// and change only when a caller sets them, so a stop request is seen only by code that
        /// polls IsStopScroll.
        /// </summary>
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        /// <summary>
        /// Holds exactly the settings object passed to the constructor, so a null argument is
        /// stored as null and any later change to that object is visible here.
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// The five lists are created empty in the constructor, so they are non-null after
        /// construction unless a caller assigns null, which SetData will do for Results and Logs if
        /// it is given null.
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        /// <summary>
        /// ListIds and ListIdsStr are ordinary lists, so Contains is a linear scan and the same id
        /// can be stored twice unless the adding code checks first.
        /// </summary>
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        /// <summary>
        /// JmlInsert, JmlUpdate and JmlIgnored start at 0 and are never changed or reset here, so a
        /// caller that reuses a session for another run must zero them itself.
        /// </summary>
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Always written from DateTime.UtcNow, at construction and on every SetData call, so it is
        /// in UTC and needs ToLocalTime before it is shown as a local time.
        /// </summary>
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// Code, name and cfg are stored exactly as given, with no checks, so null or empty values
        /// are kept as they are; the properties that are not passed in get the initial values set
        /// below.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();

            // Stamped last, after every field is set, so it marks the moment the session became
            // complete.
            this.LastUpdate = DateTime.UtcNow;
            this.Cfg = cfg;
        }

        /// <summary>
        /// Stores the caller's lists by reference instead of copying them, so later changes the
        /// caller makes to those lists show up in the session, and the lists built in the
        /// constructor are dropped; passing null stores null. Targets, ListIds, the counters and
        /// the flags are left untouched, so this does not start a fresh run.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;

            // Refreshed on every call, even when the same list objects are passed in again, so a
            // new LastUpdate does not prove that the data changed.
            this.LastUpdate = DateTime.UtcNow;
        }
        /// <summary>
        /// Each static member from here to the end of the class takes no argument and returns the
        /// same fixed literal on every call; none reads or writes session state, so they can be
        /// called without an instance.
        /// </summary>
        public static string b2bbfc9b6525c1961ed5d2b46a487dfb() => "bb03b2e3a1cb3de8c6edf55da67b4124";

        public static string d53f04605a1dace9b283916a6b363473() => "babae49109507e479b9f10d5451bca3d";

        public static string b3ab12c89444ea87613bab4f4cb019a4() => "b7b9669fb293dabc9db137db896d4be8";

        public static string b7e5b1631f7f556fba0fbcb35e3faba1() => "b89bb399b80895a9b957cba06f2cb755";

        public static string a444633d8cf456eeca3138c78f4ae12e() => "b055dd7b1d79eaa7189a62fb6724e09f";

        public static string be85ad115fb3e87aa2fed9815846cbb6() => "bffb43d3ac1eab809b203f38ccb4bca4";

        public static string a8210751091cbee151f71ca0b3eea2c8() => "bad40d0e20829b8d81210da6be1e7b2e";

        public static string af5fb2527fcbe26571c8c13e79f21ef0() => "c6a917ef1c930ec1e4793d26857f47b4";

        public static string bb087a3bc3eb37aab356b55b622fbb01() => "b4c7e103438b36107280ad24f4369cc1";

        public static string bcb9bf541f303c2efb686460f8bd41d9() => "a1ea7596ec0db6cc9c3a3f852aef7546";

        public static string b2db79d32b7427e847399c62f576b531() => "b885d50f5c4d4443bea9e1f8b7cb5b86";

        public static string bcf24fb0f4e3cb4a0d5f5ab5ef2d57c3() => "b9ce8cc1fc9e63625bfda8164998c87d";

        public static string e93769389411da62e5aa6029351f8d2d() => "a9df594db5559940e394f01639bfbbd9";

        public static string db8fda502d241c6de62056594a3269e1() => "bb6d0d8260cd591badd846ba4251679a";

        public static string e9c3bd0e0eb9729767d23623f414b747() => "bbc3bfe73273ebcb71ae8676081d9d41";

        public static string ea63f740f3c763bd35fa0637daed69c8() => "fe9c7bbcc50b98f0ee3df28f7b7ba488";

        public static string b91a967b9fb2705bc3d5dbb5905776db() => "bdb89813825fb62ecb3b01de96a5b4d4";

        public static string b694306290c543aee19aaa25f7092118() => "f7365ad5531bceb6e90642443b6f4327";

        public static string bbee90efc3f07f9f576a288b9a5dfbf2() => "bc8dbf8d2edb2ba2b26a17edd25063bb";

        public static string b719cd5948b49b6aff898b560b6f275c() => "b8bcf2c186a250b222ab8e741b0ebab6";

        public static string d8efc33c51b60866ca3d4936612e721b() => "bf5550f1b11c7bbfb4b6bacbb2fd6ee0";

        public static string bbe155c63f4db425cfb05b0edfb3fc5a() => "bee056c3f6e04952c56838695cf99e06";

        public static string dca1104da87bb439f78464fa02d887cb() => "bb9947729d1ef6bdaaf9982adde729bb";

        public static string bcc6801bcd2b995482bd04adedd529e1() => "dcf4142848c2164097b6eb4c366758b7";

        public static string be1dd0fd69ba2e1cb05fc7f3a2feb032() => "c7540feadbb31e42ec2cf5d358ea8847";

        public static string b256445341a06f1a185bdf3db9b136da() => "b758344f9f89d390953cb718f34e9be1";

        public static string b05b9b1182748179fff0bb80954648d1() => "b7fd6235e23fef5a6584c2d47069cfbe";

        public static string f0080e9f5a75f8c376d6e51294465d64() => "b34d4a16a09b4c33d9ad63dbb2df9671";

        public static string fc32198a10420fce58432845ec255898() => "bb7bafb3da1abdf0b9a5009742c370bb";

        public static string ed19535b90f915bf8ad74a45647c341f() => "b3deb21ad76dfcb1a79e882bc37ba18f";

        public static string a320cffdb235fb7eae4c49beb9073dfe() => "bcc395d943267844b4daf20468f59621";

        public static string b25b831b166cba583e1dba9261ef14ab() => "a1ffd19355bc4906609293c3f8a9b2e4";

        public static string e63c285809627be8cf1f69e924f91f55() => "b378deed674b4398204f883db3d00b68";

        public static string b042121bdabb154473df6ba41e6c4ce1() => "b0ebae083ebb46a75c34e358af2d1836";

        public static string c2c652e626ead58d09e1a735a52e3ce2() => "b07d99dcf41b8289db2b4d90a6bfdb5e";

        public static string bb82b6d185908d9beb870e68b9b13c9b() => "b891a4ae8ff81fd08395533d5ab9a15a";

        public static string b8b07202596b89d25af44525aabedc3f() => "e49a1d558ef2449753d6acc77d0531ef";

        public static string d0ee8f531c8ff03a6b3664d5ce56a365() => "b9f284760246ff05050e383f354ebcf7";

        public static string b8a79583eeff08c308dcfbaf848442c1() => "b501fefdeb5ddf453fabaebce69a6db0";

        public static string b1330e3771aab3276833cbf422abe601() => "b27c1c4cdb4c3bd390d9feae0342545e";

        public static string b8c5fc6ba0e6b7db89086c182a2596ef() => "f0306bfaac1677056d13ec3a5ec8ba1b";

        public static string e30eda2b100ff52738da0a7c12815196() => "b9372b77daf1bbdcaf044b1c5913c7a8";

        public static string bfa003146025dd47bd65123183ea566c() => "ec9386e0e373b0536a33ef0dcf8dc4e5";

        public static string b8880bf3e2b6cc27f6628f2502f426ae() => "a593e293f451f6c25f4acb41c1638821";

        public static string f9a8262b28d7d8493619fa88dabbb0e0() => "b9ab1bca80b113a5035d4f5389bbf22f";

        public static string d447c2bae062ceec29b0a6a8fc35fe2b() => "bfcbf77219f74bc0b1b0b5f1b58a512b";

        public static string b0ed923bd206eb6d866af78fe9537a79() => "bed329078ecdd8af064dec6924cb2f63";

        public static string b2f2b43ec637256b6dadf9a8de387702() => "d781d1c741c852b6b6e3d3542f3de02a";

        public static string fa20a39a99a477c0c339b77648cc24e4() => "bd1d42a745d3cd5d911f11a587ab5bea";

        public static string ba72cd5fbceafb0f5bb6d0c0b82e1a2e() => "af85bb09ee3b95593475ec64f5762481";

        public static string bc3a0b9907ca9724cf5c71a92f3e2195() => "a0dbccd14eb7a957dd9ab2219beba7ce";

        public static string ce26a6878dfb9b56325f79ae0691e13b() => "beeb3b500809c4bfd663ac76e0e500b3";

        public static string b0147d1b5d2caf49c36eeaff0c1fc720() => "be09ceda475054baa7eefe09abd3a1c1";

        public static string b3140bb746019751aaba9ab3fe97394c() => "b3c06900ac31b08188b4bf4c31d56ab6";

        public static string b1cceac59dbe92eb1d103130b2dabb32() => "b68e4d9b9b3623b4411be1bbcb731f6b";

        public static string ede77f1fbc9a7f8b234478c2a08d1bb1() => "b8bd2f9dbc6420bda02f80ac75b45b21";

        public static string bb89fb03bcbbd35a90109d793319ea58() => "b8933bdaefc57b18fe1b581b4666bbeb";

        public static string bbdb0bbdf7294ff939e81852988f4e45() => "eb3050eea98b27727988b7cde8b4b455";

        public static string b8b26b7d8594bfbfbbbe849b4cfd16a2() => "b6fc783b533e7b87e621a95e3c1ebdc4";

        public static string c864bf660d1dc92b5f9a5cd58197de45() => "b8d64e0c7ab735bd915191370edf7733";

        public static string f37ad8785734b582f65f918cbd28bb24() => "b8212bc5a5287eab98ad5b8c112b78bd";

        public static string kbe2d0c4c40780a87407df404cb02bd5() => "k951bka5d4205ded1c9082f8bf3050ad";

        public static string af8c16f3c83a694fa7f0d17fa45bf8e7() => "fff54cefd4b985195c2d84d690c8226c";

        public static string b2f63e972f9012ac21fe20d0ed88fbee() => "db1e18f694d1984ba1d62725d7e29170";

        public static string kedf86231ab97dab095k28c27e3eb327() => "f5495daf174652faaa0a7fcb8228b6b9";

        public static string da1aaf44c08253ecfd7118dcd0984d6d() => "kbe08587e26ced6k8adabfeb787ed159";

        public static string c3fda28d0a8b8cd082c16938df4d22df() => "k0cb1187fec153114d6d0a0968e3a79f";

        public static string kd0d7ee7d2kc33e0391d14ef4f42e325() => "afdb128d798f48e773abdb6dc1513d5f";

        public static string kdd70b14704340950d09e553ek085188() => "kee838e8e698ka5k1e7edb6a0c0f7d53";

        public static string k5bd852k60k2k2d5d55aa2be21b6ceeb() => "f7e35b3392deaee52c8dcbd99a2ed8e0";

        public static string ka8cd9630eaeckd99a1106k83cea57b0() => "e23005215b61a497a14a1777dce5e414";

        public static string fdd5ea56992164773406d8f7323b9a73() => "b111dfbbb9f457d2db1e83a3b95b718f";

        public static string b9f3cbb489c4a06f18c30c2574c4f57f() => "f125c3977ef5d78237ba42f0859ea384";

        public static string c4c124c8421b488484b3eac0070abc7b() => "k32a75dfkakdc599e71479e5a100eafb";

        public static string kkek33c6dee06df86d97b99189271e91() => "fc10c7c81bf5482fe0410cd5cceb75d4";

        public static string keb39db9kb92afk0851215e592ae6f1c() => "k24ef127a12a1e2a3a6f8bff8d4e8b3f";

        public static string kc224c3f6kk363c4197k349349ef5d26() => "cb95935b7b5d11859080cf3a4cf94f3f";

        public static string e1ab119c35398fa9a9fe664713008c38() => "k1b1bf20kc924c08ed0b4f4k6c0e178d";

        public static string kc5a9ebk4fb6c1a5e649371bf1f3a7bd() => "ke7ckfe74240k2ed6e906fa24017488e";

        public static string b6fb60d6c49fee3067aa2bf25179a0bd() => "k0k0ad3e2aa5826c111fe14dfb5k9461";

        public static string ka5d3793cb37c46031973k95787e6de5() => "kb1962k52b8c5c15a114aec584e92k60";

        public static string f9be94b1aea060bc87e8c4dc9c082615() => "kc46476a3690fc204277d9cf36d3de43";

        public static string f8eb9e6b03213a4722ebb369d030fa16() => "k9285d796680553k3a0219ddfc1ba2cf";

        public static string kfd13ckca173842fae8b9d268fe16c93() => "b24f6b3a1831b8c02f27a0c48b2409bd";

        public static string k6268161ak889cafke757cf52adc77bk() => "b3884f1691e0acdfd2143d66c0fc90d4";

        public static string b55406e8765d091525e8d5a3a876bb3d() => "k593a01f2e0a7775f3e1e53307f4927b";

        public static string a6e2e4c6d85514fb63345b8be3e7e037() => "k9a2a28e0c03ad0ffe9cakf18c59c844";

        public static string kf72807e555fa5d1f8415fk476ade2d6() => "ed0557f2b37dbef48d9e31e07b86cab7";

        public static string e8a3ada44b3297e97d48640719387f7c() => "bc5132f1b4f61a05d02f1421b7b8bd6b";

        public static string d1913271b7451907bd27a89b237c6c40() => "da49c22ae77f7db9d5afb6739f51a937";

        public static string kk1a49fb10f819975b2ke7cc0k7cabb1() => "k4b75780ke335c8cbk1k449b97301kfa";

        /// <summary>
        /// Last of the fixed-string members; none of the instance state above depends on them, so
        /// changing them leaves the session fields as they are.
        /// </summary>
        public static string k9c39eb6854f40k0de5663d43041a5k3() => "ke9ea2cef3c74b90fcd798cdb0kcbf1k";
    }
}
