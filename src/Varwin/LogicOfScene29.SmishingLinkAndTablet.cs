/*
 * Two coroutines run scene steps when objects are used. The first hides object 212, shows 200,
 * waits for Krasnoe_zatukhanie and one real-time second, then sets instruction text and activates
 * parts of Zoni_kubikov and Kubiki. The second makes object 324 unusable, shows a closing message
 * and activates 322. Each opens a logger scope, logs before every action and exits the scope at
 * the end.
 */
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Behaviours.ConstructorLib.ScriptingBehaviours;


using Varwin;
using Varwin.Logging;
using System.Collections;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene29 : SceneLogic
    {
        private IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("!A3qQ8#wyrUSd~-qw/FG");
            logger.Log("}d`eD@bCj}pQ.)=yzLB#");
            Collection.Get(212).Deactivate();
            logger.Log("PvT.$4)$$/l1WQ|]47u=");
            Collection.Get(200).Activate();
            logger.Log("PZKHm+8;}($LtTH=0f`t");
            // Yielding the started coroutine suspends this handler until Krasnoe_zatukhanie has
            // finished.
            yield return this.StartCoroutine(Krasnoe_zatukhanie());
            logger.Log("IcRRoK!a$9jr@M).J/zk");
            // The real-time wait uses unscaled time, so it still ends if Time.timeScale is zero.
            yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
            logger.Log("V?r*;1HJeS|{v!/fmiM@");
            // The text says an antivirus flagged the site as phishing and asks the player to place
            // red cubes on the matching signs.
            Collection.Get(324).SetTextBlockly("Твоя антивирусная программа сказала, что это опасный ФИШИНГОВЫЙ сайт. Так ли это? Собери доказательства. Бери красный кубик и ставь его в ячейку, если на сайте есть признак фишинга, указанный на нем");
            logger.Log("koghW@E]Hh9`|55!k9Ih");
            // Only the sublist from position 3 through the last item is activated, and earlier
            // entries are untouched.
            foreach (dynamic item in VList.GetSubList(Zoni_kubikov.Value, "FROM_START", 3, "LAST", 1))
            {
                logger.Log("gJ;QUVT2e(PI7S@cKm#g");
                item.Activate();
            }
            logger.Log("MmD`f-*t,E4g*HbiM{W$");
            // Kubiki gets the same range as Zoni_kubikov.
            foreach (dynamic item in VList.GetSubList(Kubiki.Value, "FROM_START", 3, "LAST", 1))
            {
                logger.Log("`+F/+T/=|Eq5VIYLe8r/");
                item.Activate();
            }
            logger.Log("*dlF%To%arL)oInx%la]");
            Collection.Get(253).Activate();
            logger.Log("cWooZ)LW$4T3R^^Al2Qs");
            Collection.Get(325).Activate();
            BlocklyLogger.ExitScope(logger);
        }
        
        private IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("qF[)R?38ylm;heqm2c]p");
            logger.Log("abMdMlXQX7ULJ?ALyGmX");
            Collection.Get(324).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.NotUsable;
            logger.Log("C8KFC7*~mV$:.x%;v+G*");
            Collection.Get(324).SetTextBlockly("Молодец! Ты прошел все испытания и собрал все части кода от сейфа. Теперь иди к сейфу и подбери правильный код для него.");
            logger.Log("gk1H-x0Nb]0)J](n#r$e");
            Collection.Get(322).Activate();
            BlocklyLogger.ExitScope(logger);
            // With no other yield here, yield break keeps the method an iterator and ends it at
            // once.
            yield break;
        }
    }
}
