/*
 * Maps a category string to an identifier string by comparing it with a fixed set of string
 * literals, as one private method of a partial form class. The result comes from the shown
 * literals alone; no WebView2 or shared types are used here.
 */
using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId : FrmWithCallBack
    {
        #region Testing
        /// <summary>
        /// The category is compared with an ordered if/else-if chain using the string == operator,
        /// which is ordinal and case-sensitive. The input is not trimmed or normalized, so a value
        /// differing only in case or whitespace matches no branch.
        /// </summary>
        private string GetCategoryId(string Category)
        {
            // The default is the empty string, returned for null or unmatched input. Several
            // branches also assign the empty string, so callers cannot tell such a match from no
            // match.
            string categoryId = "";
            // The first equal literal wins and the rest are skipped, so reordering branches can
            // change which identifier is returned.
            if (Category == "滩湊滅溋滥滃湋")
                categoryId = "";
            else if (Category == "卽叞卑匟卑南叟匟协南䷮")
                categoryId = "";
            else if (Category == "")
                categoryId = "ႽႾႱჲႽႶႺႫჲႫႷႪჰ";
            else if (Category == "㎖㌵㎺㏴㎷㎼㎡㎺㎳㏴㎷㉤㏸㏴㎷㋗㎺㏴㎼ⴍ")
                categoryId = "";
            else if (Category == "")
                categoryId = "";
            else if (Category == "")
                categoryId = "";
            else if (Category == "뇏녬뇣놭뇣뇥녭놭뇵뀽꽒뇣뇪놡놭뇦뇥뇢놭뇯녮뇤")
                categoryId = "";
            else if (Category == "惵恖惙悗惔恖惔悗惛惘縖惞悗惙惟恗悗惜惟恖惔")
                categoryId = "થદ\u0AA9૪તદત૪ફનદમ૪\u0AA9યદ૪બયદત૨";
            else if (Category == "国噞囑嚟垯䠚囋")
                categoryId = "";
            else if (Category == "剟勼剳刽匌䲸剩刽剳䳜剳刽剹䳬刽勼剳")
                categoryId = "";
            else if (Category == "")
                categoryId = "";
            else if (Category == "")
                categoryId = "";
            else if (Category == "")
                categoryId = "ናነኟዜንነኅዜ\u1289ኄኞኟኖዜኚኙኞዜናነኘዞ";
            else if (Category == "焦熅焊煄焇熅焇煄焈焋濅焍煄灵濁焐煄焏焌熅焇")
                categoryId = "";
            else if (Category == "")
                categoryId = "▾▢▿▯◧▤▢▫◥";
            else if (Category == "")
                categoryId = "";
            else if (Category == "侣侈侏俀侔侈侕伊俀侂侉儧侔俀侔侈儑")
                categoryId = "";
            else if (Category == "")
                categoryId = "";
            else if (Category == "꾃꾨꾯꿠꾴꾨꾵꼪꿠꾶껃꾮꿠꾰꾨꼲꾮꾧")
                categoryId = "ɉɂɅȇɞɂɟɏȇɜɋɄȇɚɂɅɄɍȅ";
            else if (Category == "텺텑텖턙텍텑테퇓턙텗텑퇙턙텚쾜텉턙턍턕턙텗텑퇙턙텍쾘텔")
                categoryId = "ḌḇḀṂḁḇḎṂḛḇḚḊṂḌḎḟṂṛṂḁḇḎṂḛḎḂṀ";
            else if (Category == "爓爸爿牰爤爸爥犺牰爾爸犰牰爸犰爾爷牼牰爻爸犱爳爸牰爣泱爾")
                categoryId = "";
            else if (Category == "휪휁휆흉휝휁휜힃흉휇휁힉흉휑훙즶휇휎흅흉휂휁휆흉휋힊휀")
                categoryId = "";
            else if (Category == "ᾺᾑᾖῙᾍᾑᾌἓῙᾚἘᾚῙᾕᾖŘᾐῙᾗᾑἙῙᾒᾑἘᾚ")
                categoryId = "";
            else if (Category == "巭巑巌嵓嶙岩䌜巍")
                categoryId = "";
            else if (Category == "")
                categoryId = "ಉಂಅೇಞಂಟಏೇಎಋಞೇ಄ಏ಄ೇಎಟೇಋ಄\u0CC5";
            else if (Category == "")
                categoryId = "⯽⯶⯱⮳⯪⯶⯫⯻⮳⯺⯿⯪⮳⯪⯶⯱⮳⯽⯫⮱";
            else if (Category == "椬椇椀楏椛椇椚榅楏桾矊椛楏椛椝椎椁椈楏椛椝矎椆楃楏椁榛椁椈楏椁椈椇椆瞨椟")
                categoryId = "";
            else if (Category == "ｒｹｾＱ･ｹ､\uFFFBＱ\uFE00\uE1B4･Ｑｩﺡ\uE1CEｿｶ］ＱｺｹｾＱｳ\uFFF2ｸ")
                categoryId = "";
            else if (Category == "")
                categoryId = "";

            // The result is never null, because it starts as the empty string and every branch
            // assigns a non-null literal.
            return categoryId;
        }
        #endregion
    }
}
