/*
 * Two coroutines for the scene. Co_BlocklyBasicScript runs forever and teleports object 403 to
 * object 2 on every frame. BlocklyBasicScript runs a nested coroutine that assigns the starting
 * values: an animation play type, the pointer settings of object 2, three object lists, and
 * several string and number variables. It then waits on a shared counter until that nested
 * coroutine reports it is done, and finally yields true.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using ExtensionMethods;
namespace Varwin
{
    public partial class LogicOfScene29 : SceneLogic
    {
        override public IEnumerator Co_BlocklyBasicScript()
        {
            // The logger scope is opened once, and every loop iteration below logs into it.
            IBlocklyLogger runtimeLogger = BlocklyLogger.EnterScope("*HBe]QQD|WTPNfu#ru1D");
            runtimeLogger.Log("wT!.%)caYRf8|wpiv|-?");
            // Each yield of null resumes the loop on the next frame, so the teleport repeats once
            // per frame until the coroutine is stopped.
            while (true)
            {
                runtimeLogger.Log("_f2vI~-~w%73J7(^CRe3");
                Collection.Get(403).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(2));
                yield return null;
            }
        }

        override public IEnumerator BlocklyBasicScript()
        {
            // Counts nested coroutines still running, and the wait loop below ends only when it
            // reaches zero.
            int runningCoroutinesCounter = 0;

            // As a local function it captures runningCoroutinesCounter, so its decrement is seen
            // by the enclosing wait loop.
            IEnumerator SetStartValues()
            {
                IBlocklyLogger runtimeLogger = BlocklyLogger.EnterScope("wbs#RQ/oxe}b%X-;!b|%");
                runtimeLogger.Log("^sLkk68HIMwtbC}qJj=H");
                runtimeLogger.Log("c+B[UfRDs4Z/gO-9$Y~/");
                // The play-type value is looked up by its full key string.
                Collection.Get(254).SetPlayTypeOption = DynamicValueDictionary.Get("Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb.VarwinModel.AnimationPlayTypeOptions.Reverse");
                runtimeLogger.Log("fxVohD{R_ppC+W.GDhi?");
                // Object 2's pointer gets length 10, and both its begin and end colors are opaque
                // red (1, 0, 0, 1).
                Collection.Get(2).PointerSettings_0_PointerLenght = 10;
                runtimeLogger.Log("kjk:0Sqht_5zD,KMkfXq");
                Collection.Get(2).PointerSettings_0_BeginColor = new Color(1f, 0f, 0f, 1f);
                runtimeLogger.Log("ylq2AES;pHz,2ME(p0!g");
                Collection.Get(2).PointerSettings_0_EndColor = new Color(1f, 0f, 0f, 1f);
                runtimeLogger.Log("#7Kd):^or^!S.lYhK(id");
                i.Value = 1;
                runtimeLogger.Log("-bMk^ZP*,wS6eNc=+.$b");
                // Each list is a new instance, so any earlier contents are replaced, and items
                // keep the order listed.
                Klavishi_seifa.Value = new List<object>()
                {
                  Collection.Get(255),
                  Collection.Get(257),
                  Collection.Get(259),
                  Collection.Get(261),
                  Collection.Get(262),
                  Collection.Get(263),
                  Collection.Get(265),
                  Collection.Get(266),
                  Collection.Get(267),
                  Collection.Get(269)
                };
                runtimeLogger.Log("A2+Cnc~5id;Ox[lW!rJ}");
                Kubiki.Value = new List<object>()
                {
                  Collection.Get(293),
                  Collection.Get(296),
                  Collection.Get(299),
                  Collection.Get(302),
                  Collection.Get(304),
                  Collection.Get(306)
                };
                runtimeLogger.Log("`2sFa,frDH4|*/htgt+B");
                Zoni_kubikov.Value = new List<object>()
                {
                  Collection.Get(233),
                  Collection.Get(236),
                  Collection.Get(238),
                  Collection.Get(243),
                  Collection.Get(241),
                  Collection.Get(245)
                };
                runtimeLogger.Log("F[6oBG{ejYDs^a$-9*%3");
                Kod_ot_seifa.Value = "735812";
                runtimeLogger.Log("r+S9+1{z=G$T%fv8*p?%");
                Vvod_koda_ot_seifa.Value = "";
                runtimeLogger.Log("w_/Y3S#744RXh{l6)@uR");
                Tekushchee_zadanie.Value = 1;
                runtimeLogger.Log("T5DEw}4hsr8]z{.5!F?:");
                Itogovii_rezultat.Value = 0;
                runtimeLogger.Log("Qm7$Rz!pK2^vLx9#tW4e");
                Tekushchii_rezhim.Value = "Фишинг";
                // The scope is exited and the counter decremented before the yield, so the outer
                // wait ends as soon as it next checks.
                BlocklyLogger.ExitScope(runtimeLogger);
                runningCoroutinesCounter--;
                yield return null;
            }

            // The increment must come before StartCoroutine, which runs SetStartValues right away
            // up to its first yield. Traced: the counter goes to 1, the nested run decrements it
            // to 0, and the loop is skipped. With the order swapped, the counter would stay at 1
            // and the wait would never end.
            runningCoroutinesCounter++;
            StartCoroutine(SetStartValues());
            while (runningCoroutinesCounter > 0)
                yield return null;
            yield return true;
        }
    }
}
