/*
 * Holds one showroom address as eight string values: Pincode, the two address lines, locality,
 * city, state and the coordinate pair. It adds a long run of static methods that each return a
 * fixed string literal. Every property is a plain auto-property with no checks, so any value,
 * including null or an empty string, is stored as given. The static methods never touch these
 * properties and need no instance, so callers may use them before or without building an address.
 */
using System.Diagnostics.CodeAnalysis;


#pragma warning disable // Disable all warnings


namespace Obsalin
{
    /// <summary>
    /// All properties start as null on a new instance. Nothing here fills in defaults or requires
    /// any property to be set before use, so consumers must handle missing parts themselves.
    /// </summary>
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// Pincode is the only member that starts with a capital letter, so any code that matches
        /// members by exact name must spell it this way.
        /// </summary>
        public string Pincode { get; set; }

        public string addressLine1 { get; set; }

        /// <summary>
        /// addressLine2 is independent of addressLine1, and nothing makes sure the first line is
        /// filled before the second.
        /// </summary>
        public string addressLine2 { get; set; }

        public string locality { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        /// <summary>
        /// The coordinates are kept as text, so no parsing or range check happens here. A caller
        /// that needs numbers must parse latitude and longitude itself and handle text that is not
        /// a valid number, such as "abc".
        /// </summary>
        public string latitude { get; set; }

        public string longitude { get; set; }

        /// <summary>
        /// Each static method returns its literal unchanged on every call. It holds no state and
        /// does not depend on the other methods or on any address values.
        /// </summary>
        public static string d26739074393dd05d47e77443570ca28() =>
            "c0b1a5d179cc47111dce472c67062972";

        public static string dde80258bc84d2c6cdd502d25ff5d4c3() =>
            "e08ffd9e0767c27415016ad5a878f2f9";

        public static string da2ad5d2229cedeac9035df0a804feef() =>
            "d8c47a02aabcfeb0282f5d6b0f7d7679";

        public static string a5feba9fef032bef85ae22c1c2a39b2d() =>
            "a360d765a813db4513ec9a949d9850fb";

        public static string ed09315f6ff0a821dde93b3a5a63c327() =>
            "bf6489a634fbf7deb0aa9f21d3f9fc1f";

        public static string d52da4a33703ed7f28dd44523d49dd2d() =>
            "d2da97fe73cc7db9fcbd82f29bfd2308";

        public static string becdd2c244e497e15f478bb7ccdde038() =>
            "d0378e2ab78d48fd128ca7d39ed142d2";

        public static string da7de2a8fb9ffdcd1dfad8357ec2d42b() =>
            "d03640824da8db306346f83f9d1355da";

        public static string d37ad32a776e18a75dfca9118ac89275() =>
            "dc63ddd6ddcab69ff3b6dbb5c2029dad";

        public static string db6d8ea7dd4e08b4437dfde27d9c230d() =>
            "a3aef1792b0d7765c2e9ceb386e7feba";

        public static string de3bd4feaa1b5766e119d86da5b0b77c() =>
            "cd813b1fdcac5bef33f9543d2ea27b30";

        public static string efbfa247f1730289ebf88c2548f7e6c1() =>
            "da814fe0eadd3c084dc67e47b4ae1333";

        public static string bad38f7515be68fb4cfd1782962a4436() =>
            "d5168390dc35b50ac2c09dddd26e3900";

        public static string d35cddbebad23d8c677d1903dea167bf() =>
            "dd4b03e4d4aadeb6c8dca00e3d5d85bb";

        public static string d758523f4cc679e6ffd234b317a1ac8c() =>
            "dbf6fd4a61dbcc2f6c74192b72c85a7d";

        public static string dd5d6f336cd00b6eea03bb3dc34ce0a3() =>
            "d4b3c64a223d73639ec49098fa9dc7fa";

        public static string df31e46bd6a5ba44a95bade4a9dc75c8() =>
            "d435f62a38ef1d19b0dd8c29504290cd";

        public static string d0c98b5e839dc16e9c400029a191e93d() =>
            "a1b86bfafb815a3094d2b9297dbea388";

        public static string d8d8243fde85d72dc1d0623b1b6b88cd() =>
            "d61d9c276418872eb038d47df2fbb963";

        public static string e9634934cd732a499995d3ee1a1c93d0() =>
            "da77ea150d1a83a166ae737c99dbd374";

        public static string dddadd1cde2b11bad3ccc7c835ae2cb7() =>
            "d703f4b135bddeb545514abf53605042";

        public static string bb72fcbc84f1dea9da113960e6d94447() =>
            "d736048f3054c62bbf814a3130f07de5";

        public static string dc796eb79f8d7ac0bebd922d398bcb7c() =>
            "d579296a456431169540339e28ce59fb";

        public static string a1260543c49ad9e0d1e0d8196cac9eca() =>
            "d37df894983694d810488b9ee836ac62";

        public static string d4868146211efa4ef32a28d2d951a81e() =>
            "d654482fee7b68b954d244d7addda48a";

        public static string dd4a39839c9ed9dbf241012130f2d15a() =>
            "d68602c4b3c3edb6ab99942cc4fadcbd";

        public static string d1ba9d8802c1c6eff5ec71d21dbe2127() =>
            "dcba6d857334793e3c48aafbe80edd68";

        public static string d121efb72b2cb2aeddec9d225dbba59d() =>
            "dc4dcbdd75ff0d1b79a0d40707ab9d1f";

        public static string efd0b7244464c87a3a47ef45f49f6068() =>
            "dfdc3ccbcbe5f57c2c5d7e914521edbb";

        public static string de1d11e23e2b78df8217fcb1c93606dd() =>
            "d252765cc862fba228e81827f8a34d11";

        public static string f6f0ffe9ddb4cef048cb91594adb4854() =>
            "dda31d0af05d130add3868de427268bd";

        public static string d5a7184cd80eaec13ade4885d1b8fcb1() =>
            "d1ddb91769ab55f27dded4debf52a470";

        public static string d70f3119ad13bc945bdfb14adc4ede4d() =>
            "b1bf89201fd4e79acbe399a3c5a8b0b0";

        /// <summary>
        /// The final method matches the rest: it takes no arguments, has no side effects and
        /// returns one constant string.
        /// </summary>
        public static string dd30c8f894e0318f5fd5c8b8e5b5ed22() =>
            "c58a8f7c17bffd3becdd691eeb7f6885";
    }
}






#pragma warning restore
