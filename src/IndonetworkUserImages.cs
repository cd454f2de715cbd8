/*
 * Holds one image record as four settable values (external_id, height, id and url) and nothing
 * ties them together or checks them. It also carries a set of static methods that each return a
 * fixed string literal. Those methods read no instance state, so they can be called without
 * creating an object and never depend on the record's values.
 */
using System.Diagnostics.CodeAnalysis;

#pragma warning disable // Disable all warnings


namespace Obsalin
{
    /// <summary>
    /// A new instance starts with external_id and url as null and height and id as 0, so readers
    /// should treat those values as unset.
    /// </summary>
    public class IndonetworkUserImages
    {
        public string external_id { get; set; }

        public int height { get; set; }

        /// <summary>
        /// id is a long while height is an int, so an id above int.MaxValue (2,147,483,647) fits
        /// here but would overflow if copied into an int.
        /// </summary>
        public long id { get; set; }

        public string url { get; set; }

        /// <summary>
        /// Each of these methods returns the same literal on every call, takes no arguments and
        /// changes nothing.
        /// </summary>
        public static string d31e978437de6cd3978d26cc3fdd71cd() => "fa2cf29b59836c05031bc1702da5b8cc";

        public static string b3c05a5105bd728c384d766c4f087321() => "f714c86f42d642fca8279942f9bd6e2a";

        public static string e67eb45440b444b21f102bb46d7bb1b4() =>
            "ffb5c840eebb419836a0808f49a94f1f";

        public static string da4110062dcdd98adfbb1aedf7e9682d() =>
            "dce77fac2b21d353fe031a8bbda3527a";

        public static string d08138c17803baebf5ad81bacf4167f7() =>
            "e4df3c33b1d14408f3f441a9b713de6d";

        public static string a3c348f353678883c886ee90587e498d() =>
            "b7803832121aaeee1a5043c9e8680928";

        public static string dd5adde3d205d34d379d8dbde9bf4c7f() =>
            "d0ff0196bb01886015c1c0d982ce1c24";

        public static string dc0696d55d87d8d6bd7a5d80b605c6cd() =>
            "dd75da7e70ad887a6bde213db227eff6";

        public static string d2e0ef345c1540fd4037a70570f6e2ba() =>
            "ddfb6d5a11115fdf82dd518435b30c12";

        public static string dfbf4645b74612edfdd778f34b82eac7() =>
            "a5542ff6a5b0d51cf2b6dc0aa67bfb16";

        public static string d9de6df9eb682c682ecdfed52dffd891() =>
            "e564ccd0c63afcd07549d9c506aa34c2";

        public static string ba8e88d560e11cc5cac7b0f9cd802e3b() =>
            "c7fefdd0551549118f23926877e855fb";

        public static string d63dacd165dea9fa5cb27305135cd6f6() =>
            "dfc453f8721b8cf02401db5ddcd4f123";

        public static string cace4aa4c5e3e813b378c04be34ec2bd() =>
            "d245d7ae45b59396658c17e348344d42";

        public static string e8eb533e1001b628f816b8435cf562f4() =>
            "db74e4627109ded3532efb29c3872a8a";

        public static string d7da830bd8f0b63e4db4c3d2f770734a() =>
            "d7992a2d888622f5b1d41a17f86f2843";

        public static string c69f9364e9f31ad69733367cd0166ecb() =>
            "feab384024df024e6b0c7845b28f95ba";

        /// <summary>
        /// The last lookup method follows the same pattern, so adding another one means only
        /// writing a new static method that returns its own literal.
        /// </summary>
        public static string d3edc435eca1d22a9041f4d0af68d0df() =>"ba118efb1dccef6d191292719508481d";

    }
}





#pragma warning restore
