/*
 * Coroutine handlers for grab and use events drive a step-by-step scene about phishing, smishing
 * and vishing. Each handler opens a logger scope, logs before every step and closes the scope at
 * its end. Progress is recorded by turning objects from Collection on and off, changing panel and
 * text-block wording, and setting the shared Tekushchii_rezhim variable to the current mode. Two
 * handlers wait on other coroutines (Krasnoe_zatukhanie, Zvonok_iz_banka) before going on, so
 * their later steps run only after those finish.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using Random = UnityEngine.Random;
using Color = UnityEngine.Color;
using ZXing;
using Varwin;
using Varwin.Core;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data;
using Varwin.PUN;
using Varwin.Public;
using Varwin.UI;
using Varwin.WWW;
namespace Varwin
{
    public partial class LogicOfScene29 : SceneLogic
    {
        /// <summary>
        /// On release, a sender that item 248 reports as containing is moved to item 248's position
        /// and given its rotation, and then item 398 is activated. A sender released outside item
        /// 248 is not moved.
        /// </summary>
        private IEnumerator OnObjectUnGrabbedHandler2(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("PE%f49tS[zR-rQHwvijf"); logger.Log("x|*).^5R4%r@$q{7_Cvu"); if ((VCompare.NotEmpty(Collection.Get(248).IsContainObject(sender))))
            {
                logger.Log("lP5*cn37!vCiR|/fKuEr"); sender.GetBehaviour<MotionBehaviour>().TeleportTo(Collection.Get(248));
                logger.Log(";XiW6y;L)fH7..NT+,_}"); sender.GetBehaviour<RotateBehaviour>().RotateAsObject(Collection.Get(248));
                logger.Log("7+sEE1{NGyoo3jA-d^ju"); Collection.Get(398).Activate();;
            }
            ;BlocklyLogger.ExitScope(logger);
            yield break;
        }
        /// <summary>
        /// The sender is not checked here. Use on item 251 is disabled first, so using that item
        /// again cannot repeat these steps. The panel then praises the player and reveals two of
        /// the six safe-code digits.
        /// </summary>
        private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("2AT=/5ja~Lyl:fEFgu{#"); logger.Log("F9q_hJ=J]d6?I|dbi}~O"); Collection.Get(251).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Disabled;
            logger.Log("XF/[D6Iv/W+)*n170CCy"); Collection.Get(251).PanelText = "Отлично! Ты получил мощнейшую антивирусную программу, определяющую фишинговые письма. Теперь она в твоем планшете. А также, теперь ты знаешь 2 из 6 цифр кода от сейфа. Продолжай в том же духе!";
            // Moves the shared mode to the smishing stage. Item 331 is activated again by the next
            // stage's handler as well.
            logger.Log("B0)])1yZ|JaA(s{QfM.7"); Tekushchii_rezhim.Value = "Смишинг";;
            logger.Log("`+Da#MIZ9oRgNza|.)i!"); Collection.Get(331).Activate();;
            logger.Log(",Y~}Bg_%}J[e`e|Zf_,K"); Collection.Get(316).Activate();;
            ;BlocklyLogger.ExitScope(logger);
            yield break;
        }
        /// <summary>
        /// Follows the same pattern as the handler above, but for item 253. It sets the mode to
        /// vishing and activates item 319 instead of 316.
        /// </summary>
        private IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("l8G6xn(E[MkAi.JFU7}a"); logger.Log(":1HrI/wAaUm;jf{e/8(V"); Collection.Get(253).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Disabled;
            logger.Log("%ZOm$=AEgdc@GE4q?AK*"); Collection.Get(253).PanelText = "Отлично! Ты получил антивирус, блокирующий спам-звонки. Он понадобится тебе на следующем испытании. А также, теперь ты знаешь еще 2 цифры кода от сейфа. Продолжай в том же духе!";
            logger.Log(";A|Hmx~^1O4AOHcPxMjQ"); Tekushchii_rezhim.Value = "Вишинг";;
            logger.Log("4:*a{mXS8a:Z^U!uR.oD"); Collection.Get(331).Activate();;
            logger.Log("xt`-1eJ9L6*bvD(~bi*G"); Collection.Get(319).Activate();;
            ;BlocklyLogger.ExitScope(logger);
            yield break;
        }
        /// <summary>
        /// Advances a three-step chain according to which item was used. Item 309 swaps 276 for
        /// 284, 311 swaps 284 for 289, and 313 swaps 289 for 171 and tells the player, through text
        /// block 324, that an email from a bank has arrived. Each step hides what the step before
        /// it showed. Any other sender changes nothing.
        /// </summary>
        private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("6YBv=wt3J5wCI)`}7dRq"); logger.Log("aqk@$xJHXxi%Hg=kHke6"); if ((VCompare.NotEmpty(Varwin.VCompare.Equals(sender, Collection.Get(309)))))
            {
                logger.Log("J~|/HhoD!nnnaqTVsUe~"); Collection.Get(276).Deactivate();;
                logger.Log(")Q1oi_DCkUfZXZoS[u6Z"); Collection.Get(284).Activate();;
            }
            else if ((VCompare.NotEmpty(Varwin.VCompare.Equals(sender, Collection.Get(311)))))
            {
                logger.Log("qf7;nDNH(anC_y~AQUBo"); Collection.Get(284).Deactivate();;
                logger.Log("vncAd/2%,cZs/gxu~dMa"); Collection.Get(289).Activate();;
            }
            else if ((VCompare.NotEmpty(Varwin.VCompare.Equals(sender, Collection.Get(313)))))
            {
                logger.Log("83]d|~7334Kpn^.#n][_"); Collection.Get(289).Deactivate();;
                logger.Log("b8ir,=^`f^_}$-/8H5(O"); Collection.Get(171).Activate();;
                logger.Log("Vim^;Zqx%.y#sH@NSw?S"); Collection.Get(324).SetTextBlockly("Тебе пришло письмо от банка Тинькофф. Внимательно прочитай его. Попробуй следовать инструкциям в письме");
            }
            ;BlocklyLogger.ExitScope(logger);
            yield break;
        }
        /// <summary>
        /// Hides item 171 and shows item 190. It then waits for Krasnoe_zatukhanie to finish, and
        /// for one more real-time second, before setting the evidence task.
        /// </summary>
        private IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope("9M!yPklMGNIG!)5@Ngba"); logger.Log("O||(-)wFaEvbbKq=2gz$"); Collection.Get(171).Deactivate();;
            logger.Log("({Ud}apIN%H9:{`N2l!t"); Collection.Get(190).Activate();;
            logger.Log("[@wy?dWai0e`l5S6IjG;"); yield return base.StartCoroutine(Krasnoe_zatukhanie());
            // WaitForSecondsRealtime ignores Time.timeScale, so this one-second pause still passes
            // if the game's time scale is slowed or set to zero.
            logger.Log("+JqJ@@yT6C5-m4S=a_W#"); yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
            logger.Log("7x$qO|L0U2v=rA!S[3dj"); Collection.Get(324).SetTextBlockly("Твоя антивирусная программа сказала, что это опасный ФИШИНГОВЫЙ сайт. Так ли это? Собери доказательства. Бери красный кубик и ставь его в ячейку, если на сайте есть признак фишинга, указанный на нем");
            logger.Log("T+;L|a}`d(YpSrY[c*m}"); Collection.Get(325).Activate();;
            // The sublist runs from position 1 to position 3, counted from the start. With a list
            // of five cubes, only the first three are activated. The first three entries of
            // Zoni_kubikov are activated the same way below.
            logger.Log("p0fhH;A}WTJp(;`PGt+H"); foreach(dynamic item in ((System.Collections.IEnumerable) VList.GetSubList(Kubiki.Value, "FIRST", 1, "FROM_START", 3)))
            {
                logger.Log("uxUVmBFw/KXzjjq:|QQr"); item.Activate();;
            }
            ;logger.Log("psP@?t[Y7jH}2Y;=^AJN"); foreach(dynamic item in ((System.Collections.IEnumerable) VList.GetSubList(Zoni_kubikov.Value, "FIRST", 1, "FROM_START", 3)))
            {
                logger.Log("41IxV?scU!Oc?,qO@l_1"); item.Activate();;
            }
            ;BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// Waits for the whole Zvonok_iz_banka coroutine, then explains vishing on text block 324.
        /// Using that block is enabled so the player can tap it to continue, and item 337 is hidden
        /// last.
        /// </summary>
        private IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
        {IBlocklyLogger logger = Varwin.BlocklyLogger.EnterScope(".wFWj1|cJ`P!hcqRUUw~"); logger.Log("rM[s^.aA5nv#I8k~m/FF"); yield return base.StartCoroutine(Zvonok_iz_banka());
            logger.Log("glBe,YKphQI5T!n98_-j"); Collection.Get(324).SetTextBlockly("Только что ты столкнулся с ВИШИНГОМ - еще одним видом фишинга. Вишинг происходит с помощью звонка. Если мошенник представился сотрудником компании, то сбрось звонок и перезвони в компанию.\n\nНажми на текст чтобы продолжить");
            logger.Log("fwdP%1=`omcF]QjDd/vM"); Collection.Get(324).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Enabled;
            logger.Log("U)`6/w)e1p!!aMZ0b`g;"); Collection.Get(337).Deactivate();;
            ;BlocklyLogger.ExitScope(logger);
        }
    }
}
