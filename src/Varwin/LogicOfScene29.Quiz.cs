/*
 * Runs one step of a three-round quiz about scam messages whenever a scene object is used,
 * choosing what to do by comparing the sender with fixed collection objects. Two shared values
 * carry the state between calls: Tekushchee_zadanie holds the current round and picks which answer
 * is correct, and Itogovii_rezultat counts points. An answer hides the current question objects
 * and either shows the next choice or shows panel 397 with a green or red verdict. Using panel 397
 * advances the round and swaps in that round's objects, and after the third round it shows a final
 * grade chosen from the score.
 */
using System;
using System.Collections;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Varwin.WWW;
using Varwin.PlatformAdapter;
using Varwin.UI;
using Varwin.Data.ServerData;
using AppContext = Varwin.AppContext;
using Object = UnityEngine.Object;
using Utils = Varwin.Utils;

namespace Varwin
{
    public partial class LogicOfScene29 : SceneLogic
    {
        /// <summary>
        /// Coroutine entry point. It contains no yield before its end, so all of its work happens
        /// on the first MoveNext call, which the scene logic performs when it starts the coroutine.
        /// </summary>
        private IEnumerator OnObjectUsedHandler9(System.Object @hand, Varwin.Wrapper @sender)
        {
            // Opens a logging scope that stays open until ExitScope at the end. Each Log call
            // below records the step that is about to run.
            Varwin.IBlocklyLogger __BLOCKLY_LOGGER__ = Varwin.BlocklyLogger.EnterScope("R!JAQg,H9-vyfb}Mvj9E");
            __BLOCKLY_LOGGER__.Log("6.O;]/0n/qese{e|yIB!");
            // Only one branch of this chain runs per call. A sender that matches none of the
            // listed objects does nothing beyond opening and closing the log scope.
            if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(386))))
            {
                __BLOCKLY_LOGGER__.Log("w^b9PVO!Ovb7YAE*h%~x");
                Varwin.Collection.Get(384).Deactivate();
                __BLOCKLY_LOGGER__.Log("1@[=f:N?-ogk2OFhbDD5");
                Varwin.Collection.Get(390).Activate();
                __BLOCKLY_LOGGER__.Log("n1rWaq=A#|d!{sfC`;Cw");
                // A correct first answer hides choice set 384, moves on to choice set 390 and
                // earns a point.
                Itogovii_rezultat.Value = Varwin.VMath.Sum(Itogovii_rezultat.Value,1);
            }
            else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(388))))
            {
                __BLOCKLY_LOGGER__.Log("y3X;ru3CjT{P~^%@auD.");
                Varwin.Collection.Get(384).Deactivate();
                __BLOCKLY_LOGGER__.Log("}4z,EgT3dzMc;F9]Gg(M");
                Varwin.Collection.Get(397).Activate();
                __BLOCKLY_LOGGER__.Log("i_rh1+7I8G6Pqo)pY(Iu");
                // A wrong first answer goes straight to the red verdict panel, so the round's
                // second question (390) is never shown and no point is earned for it.
                Varwin.Collection.Get(397).PanelColor = new UnityEngine.Color(0.74f,0.29f,0.29f,1F);
                __BLOCKLY_LOGGER__.Log("GR|x6STZ{6B,O=N/WihV");
                Varwin.Collection.Get(397).SetTextBlockly("Неправильно! Это - фишинг. Тебе пишут мошенники\n\nНажми на панель чтобы продолжить");
            }
            else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(391))))
            {
                __BLOCKLY_LOGGER__.Log("ORF*Y/_b/x3g+|vYGs71");
                // Option 391 is the correct answer in rounds 1 and 3, and option 392 is correct in
                // round 2. Each branch hides 390 and fills panel 397 in green with a point, or in
                // red with no point.
                if(Varwin.VCompare.NotEmpty(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,1)) || Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,3))))
                {
                    __BLOCKLY_LOGGER__.Log("*_{jFiaCY_q%%6+Gk_$;");
                    Varwin.Collection.Get(390).Deactivate();
                    __BLOCKLY_LOGGER__.Log(".wj[vN*rAvjS9p|aooZ;");
                    Varwin.Collection.Get(397).Activate();
                    __BLOCKLY_LOGGER__.Log("?|1c,8sn0zpgKFmpZAW*");
                    // Green (0.29, 0.74, 0.31) marks a correct verdict and red (0.74, 0.29, 0.29)
                    // marks a wrong one. The same values are reused in the final grade.
                    Varwin.Collection.Get(397).PanelColor = new UnityEngine.Color(0.29f,0.74f,0.31f,1F);
                    __BLOCKLY_LOGGER__.Log("4jW3DL(Ev|ADvfx5/?d:");
                    Varwin.Collection.Get(397).SetTextBlockly("Правильно! Мошенник пытается получить от тебя деньги с помощью фишинга.\n\nНажми на панель чтобы продолжить");
                    __BLOCKLY_LOGGER__.Log("kpfRkd6o_uH9@[A!dF8%");
                    Itogovii_rezultat.Value = Varwin.VMath.Sum(Itogovii_rezultat.Value,1);
                }
                else
                {
                    __BLOCKLY_LOGGER__.Log("oLGVu|VN)4Jz0eKOXLb^");
                    Varwin.Collection.Get(390).Deactivate();
                    __BLOCKLY_LOGGER__.Log("0N^DxMW6uiC8k(/a?+|%");
                    Varwin.Collection.Get(397).Activate();
                    __BLOCKLY_LOGGER__.Log("Kc^e1Bev?A:hu-.~{On|");
                    Varwin.Collection.Get(397).PanelColor = new UnityEngine.Color(0.74f,0.29f,0.29f,1F);
                    __BLOCKLY_LOGGER__.Log("ZBCY5BN6%DVL/~BQ$BrA");
                    Varwin.Collection.Get(397).SetTextBlockly("Неправильно! В данном случае мошенник пытается получить доступ к твоему аккаунту, а не к деньгам.\n\nНажми на панель чтобы продолжить");
                }
            }
            else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(392))))
            {
                __BLOCKLY_LOGGER__.Log("|nC4fx;OC.0#dz]3LK_^");
                // Mirror of the 391 branch: a correct answer only when the round counter is 2.
                if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,2)))
                {
                    __BLOCKLY_LOGGER__.Log("H~TC8+Y$!+UsKonpvn[5");
                    Varwin.Collection.Get(390).Deactivate();
                    __BLOCKLY_LOGGER__.Log("J7#n(P+$WziN]6Ml4DsC");
                    Varwin.Collection.Get(397).Activate();
                    __BLOCKLY_LOGGER__.Log("0c`c9JB6H;DmtX=Tu^p0");
                    Varwin.Collection.Get(397).PanelColor = new UnityEngine.Color(0.29f,0.74f,0.31f,1F);
                    __BLOCKLY_LOGGER__.Log("NJ1}{@_OJ(MHzx=`?0:@");
                    Varwin.Collection.Get(397).SetTextBlockly("Правильно! Мошенник пытается получить доступ к твоему аккаунту с помощью фишинга.\n\nНажми на панель чтобы продолжить");
                    __BLOCKLY_LOGGER__.Log("YTf*:Sc[l)J@G~{Lw6Tl");
                    Itogovii_rezultat.Value = Varwin.VMath.Sum(Itogovii_rezultat.Value,1);
                }
                else
                {
                    __BLOCKLY_LOGGER__.Log("V}d[;LXfx?180j6REPS@");
                    Varwin.Collection.Get(390).Deactivate();
                    __BLOCKLY_LOGGER__.Log("+|0hAtVx1yR]+J6!#nqI");
                    Varwin.Collection.Get(397).Activate();
                    __BLOCKLY_LOGGER__.Log("SK0F26kZR^(Vp@D[_VRe");
                    Varwin.Collection.Get(397).PanelColor = new UnityEngine.Color(0.74f,0.29f,0.29f,1F);
                    __BLOCKLY_LOGGER__.Log("FeE7p)KvnQu8T)#1fn2J");
                    Varwin.Collection.Get(397).SetTextBlockly("Неправильно! В данном случае мошенник хочет получить твои деньги с помощью фишинга.\n\nНажми на панель чтобы продолжить");
                }
            }
            else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(383))))
            {
                __BLOCKLY_LOGGER__.Log("YC+E,F8VQDqToEg;UP+1");
                // Starting action: shows object 353, hides 376 and opens the first choice set 384.
                // The round counter is not touched here, so round 1 relies on its value having
                // been set elsewhere.
                Varwin.Collection.Get(353).Activate();
                __BLOCKLY_LOGGER__.Log("?6A6r?nNyzeO)htQV)O6");
                Varwin.Collection.Get(376).Deactivate();
                __BLOCKLY_LOGGER__.Log("`U(AE?o3Di*t4.q@gu$2");
                Varwin.Collection.Get(384).Activate();
            }
            else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(@sender,Varwin.Collection.Get(397))))
            {
                __BLOCKLY_LOGGER__.Log("M/Y`n4Wexos5`Jxsja=1");
                // The counter advances before the checks below, so a click during round 1 leads
                // into round 2's setup. The click also advances the counter when the verdict came
                // from a wrong first answer.
                Tekushchee_zadanie.Value = Varwin.VMath.Sum(Tekushchee_zadanie.Value,1);
                __BLOCKLY_LOGGER__.Log("/JsBSqu4vekSi4;E*7H-");
                // Rounds 2 and 3 each hide the panel and the previous round's object (353, then
                // 343), show the new round's object (343, then 364) and reopen choice set 384 for
                // a fresh question.
                if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,2)))
                {
                    __BLOCKLY_LOGGER__.Log("H+ymLjDCrI++uFP[DrcJ");
                    Varwin.Collection.Get(397).Deactivate();
                    __BLOCKLY_LOGGER__.Log("jN{m=!P/A@L.QPX[XY#E");
                    Varwin.Collection.Get(353).Deactivate();
                    __BLOCKLY_LOGGER__.Log("Z=NB6$8~9_$$C}bS`,V*");
                    Varwin.Collection.Get(343).Activate();
                    __BLOCKLY_LOGGER__.Log("%re=1=d|:lZ#.No0?6u[");
                    Varwin.Collection.Get(384).Activate();
                }
                else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,3)))
                {
                    __BLOCKLY_LOGGER__.Log(".Mw5h:dsV~$r5#46IYRT");
                    Varwin.Collection.Get(397).Deactivate();
                    __BLOCKLY_LOGGER__.Log("gax:mfco:0y=1U{g=TEm");
                    Varwin.Collection.Get(343).Deactivate();
                    __BLOCKLY_LOGGER__.Log("rDX$A_wuQ@kgf%+gQLp,");
                    Varwin.Collection.Get(364).Activate();
                    __BLOCKLY_LOGGER__.Log("U4ZuZ42Fht1-B-=^Im20");
                    Varwin.Collection.Get(384).Activate();
                }
                else if(Varwin.VCompare.NotEmpty(Varwin.VCompare.Equals(Tekushchee_zadanie.Value,4)))
                {
                    __BLOCKLY_LOGGER__.Log("@k):oUy+-64x@B_9EMj+");
                    // The grade uses two thresholds. A score of 4 or more gives green, 2 or 3
                    // gives yellow (0.64, 0.74, 0.29), and below 2 gives red. For example, a score
                    // of 3 passes ">= 2" but fails ">= 4", so it gets yellow.
                    Varwin.Collection.Get(397).PanelColor = VCompare.NotEmpty(VCompare.GreaterOrEquals(Itogovii_rezultat.Value,2)) ? (VCompare.NotEmpty(VCompare.GreaterOrEquals(Itogovii_rezultat.Value,4)) ? new UnityEngine.Color(0.29f,0.74f,0.31f,1F) : new UnityEngine.Color(0.64f,0.74f,0.29f,1F)) : new UnityEngine.Color(0.74f,0.29f,0.29f,1F);
                    __BLOCKLY_LOGGER__.Log("KObgbTVFx}MAYKRyDS(/");
                    // The text picks its grade word with the same thresholds as the color, so the
                    // two always agree. The panel stays active, so using it again only raises the
                    // counter to 5, which matches no branch.
                    Varwin.Collection.Get(397).SetTextBlockly(Varwin.VString.Concat(new object[]{"Ты справился с заданием на ", (VCompare.NotEmpty(VCompare.GreaterOrEquals(Itogovii_rezultat.Value,2)) ? (VCompare.NotEmpty(VCompare.GreaterOrEquals(Itogovii_rezultat.Value,4)) ? "ОТЛИЧНО" : "НОРМАЛЬНО") : "ПЛОХО"), ".", System.Environment.NewLine, "Спасибо за прохождение игры"}));
                    __BLOCKLY_LOGGER__.Log("-QQag8-enU(87:-+Y0,X");
                    Varwin.Collection.Get(364).Deactivate();
                }
            }
            // Closes the scope opened at entry. An exception thrown earlier in the method would
            // skip this call.
            Varwin.BlocklyLogger.ExitScope(__BLOCKLY_LOGGER__);
            
            // Ends the coroutine immediately. Callers waiting on it resume in the same frame it
            // was started.
            yield break;
        }
    }
}
