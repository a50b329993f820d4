/*
 * Handles a press on one of the safe's keys by turning the key's position in the key list into a
 * digit, appending it to the typed code shown on a panel, and checking the code once six
 * characters are typed: a match tints the panel green and plays an animation, a mismatch tints it
 * red and clears the entry.
 */
using System;
using System.Collections;
using Varwin;
using Varwin.UI;
using Varwin.UI.Runtime;
using Varwin.PlatformAdapter;
using Varwin.Public;
using Varwin.Data;
using Varwin.Data.ServerData;

using RootMotion;
using RootMotion.Dynamics;
using UnityEngine;

namespace Varwin
{
    /// <summary>
    /// Класс логики сцены
    /// </summary>
    public partial class LogicOfScene29 : SceneLogic
    {
        private IEnumerator OnObjectUsedHandler8(System.Object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("S]S9Zl3fK]1WZtc{O}_a");
            // A list position of 0 for the sender skips all handling.
            logger.Log("kVEJ464]_H7U6/@Y.+-k");if ( 
VCompare.NotEmpty( VCompare.NotEquals( VList.GetItemIndexOf( Klavishi_seifa.Value , sender ) , 0 ) ))
 {
// Position 10 stands for the digit 0 and other positions append themselves, e.g. position 3
// appends "3".
logger.Log("J99h`9wdyR%~)QznIj.`");if ( 
VCompare.NotEmpty( VCompare.Equals( VList.GetItemIndexOf( Klavishi_seifa.Value , sender ) , 10 ) ))
 {
logger.Log("BAAJsb|6JNmib?oRTg#g");Vvod_koda_ot_seifa.Value = VString.Concat( Vvod_koda_ot_seifa.Value , "0" ) ;
}

else
 {
logger.Log("~[l`8}}@=x?q@qU$O.-4");Vvod_koda_ot_seifa.Value = VString.Concat( Vvod_koda_ot_seifa.Value , VString.ConvertToString( VList.GetItemIndexOf( Klavishi_seifa.Value , sender ) ) ) ;
}

logger.Log("7/+4pNKpf7oq[?ax%V~P");Collection.Get(271).PanelText = 
Vvod_koda_ot_seifa.Value 
;
// The check runs only when the entry reaches exactly six characters.
logger.Log("}g$*%vjk:1$Plq~Tlm$-");if ( 
VCompare.NotEmpty( VCompare.Equals( VString.Length( Vvod_koda_ot_seifa.Value ) , 6 ) ))
 {
logger.Log("gcsFz1M6.$)W5y7Gy4a(");if ( 
VCompare.NotEmpty( VCompare.Equals( Vvod_koda_ot_seifa.Value , Kod_ot_seifa.Value ) ))
{
logger.Log(":*bo^(#~+!qqickXl4+r");Collection.Get(271).BackgroundColor = 
new UnityEngine.Color(0f, 1f, 0.14f , 0.2f)
; 
// The one-second wait in unscaled time keeps the green tint visible before the animation starts;
// the entry is not cleared on this path.
logger.Log("gpcgS*P3)z0[p#Gwmh}-");yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
logger.Log("V|pur$-,rC0QYc_tz*cX");Collection.Get(254).SetPlayTypeOption = 
DynamicValueDictionary.Get("Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb.VarwinModel.AnimationPlayTypeOptions.Direct")
 ; 
logger.Log("9.hkkc-J$PSvE@GFk.Du");Collection.Get(254).PlayAnimation(); 
}

else
{
logger.Log("=z4.uon$tqCjS++IJX(I");Collection.Get(271).BackgroundColor = 
new UnityEngine.Color(1f, 0f, 0f , 0.2f)
; 
// After one second of red tint, the panel text and the stored entry are reset so a new code can be
// typed.
logger.Log(";lcL,.H`p$JDsb-a#tY^");yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
logger.Log("yr]TK+K;_)_qY_kEp2Nv");Collection.Get(271).PanelText = 
"-  -  -  -"
 ; 
logger.Log("DgN,jpL~x~t.7H~xJd?]");Vvod_koda_ot_seifa.Value = 
""
;
}
}

}
// Each path that runs to the end closes the logger scope opened at the start.
BlocklyLogger.ExitScope(logger);yield break;
}
}
}
