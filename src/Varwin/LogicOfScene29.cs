/*
 * Reacts to scene events by fetching objects by index from Collection and activating or
 * deactivating them, with some branches depending on the text held in Tekushchii_rezhim. Each
 * handler is a coroutine that opens a BlocklyLogger scope, logs before each step and closes the
 * scope when it finishes. Two handlers pause until Perekhod completes before closing their scope.
 * Setup attaches twelve variable-change handlers and starts fifteen subscription coroutines, while
 * Events and both platform-mode hooks do nothing.
 */
using System;
using System.Collections;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin;
using Varwin.Public;

namespace Varwin
{
	public partial class LogicOfScene29 : SceneLogic
	{
		/// <summary>
		/// Acts only when the zone is object 2. The sender is then matched against objects 326,
		/// 329, 332 and 335 in that order, and a sender matching none of them causes logging only.
		/// </summary>
		private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
		{
			var logger = BlocklyLogger.EnterScope("R(/;AnW[BR?*Acgg/]u{");
			logger.Log("lH1I`0sjC7r:fpLGw(dh");
			if (VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(2))))
			{
				logger.Log("9F1b[y}7QmUyChr[;S7r");
				if (VCompare.NotEmpty(VCompare.Equals(sender, Collection.Get(326))))
				{
					logger.Log("ius%(ylI*J}6/^dfL;JS");
					Collection.Get(325).Deactivate();
					logger.Log("!$.l,AP^,5`%S7EKVBgW");
					// Mode "Смишинг" activates 334 and "Фишинг" activates 328; any other mode
					// activates neither, although 325 has already been deactivated by this point.
					if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Смишинг")))
					{
						logger.Log("00o87j=7q6ZQ3EF$VEB5");
						Collection.Get(334).Activate();
					}
					else
					{
						if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Фишинг")))
						{
							logger.Log("JHJ.AS2yf}h83yrM``ep");
							Collection.Get(328).Activate();
						}
					}
				}
				else if (VCompare.NotEmpty(VCompare.Equals(sender, Collection.Get(329))))
				{
					logger.Log("t4c~ug|1F)g^G:k#f[lE");
					Collection.Get(328).Deactivate();
				}
				else if (VCompare.NotEmpty(VCompare.Equals(sender, Collection.Get(332))))
				{
					logger.Log("OO1Ghs^vkJ-sdOYZC@C%");
					// For sender 332, the mode decides which objects swap and what text 324 shows.
					// Object 331 is deactivated afterwards whatever the mode, including a mode
					// that matches neither branch.
					if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Смишинг")))
					{
						logger.Log("f)D9k*I[b:[g=tPT~XqS");
						Collection.Get(190).Deactivate();
						logger.Log("k7j[}]By`ubQ()$5_!R~");
						Collection.Get(212).Activate();
						logger.Log("}Mr~o`^A2e+g)^[$d{$4");
						Collection.Get(324).SetTextBlockly("Прочитай, что написал тебе твой друг. Попробуй выполнить его просьбу. Перейди по ссылке и проголосуй");
					}
					else
					{
						if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Вишинг")))
						{
							logger.Log("Kk-td^1Tq!irs.sAhp4S");
							Collection.Get(200).Deactivate();
							logger.Log("(O_Y,dp1P!1x.4za_b{#");
							Collection.Get(337).Activate();
							logger.Log("SUl8gaJ:uT]5jED9fXD9");
							// WaitForSecondsRealtime ignores Time.timeScale, so the text appears
							// one real second after 337 activates even while time is scaled or
							// paused.
							yield return new WaitForSecondsRealtime(1f);
							logger.Log("@qxpJ)pH8w[i#eHLJ0nW");
							Collection.Get(324).SetTextBlockly("Ответь на звонок");
						}
					}
					logger.Log("1:+yfF~UKHgGsc)+-V#d");
					Collection.Get(331).Deactivate();
				}
				else if (VCompare.NotEmpty(VCompare.Equals(sender, Collection.Get(335))))
				{
					logger.Log("n}Rq]rWh?8jF#.JB21J2");
					Collection.Get(334).Deactivate();
				}
			}
			// Reached on every path, since no branch returns early; in the "Вишинг" branch this
			// happens only after the one-second wait.
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
		{
			var logger = BlocklyLogger.EnterScope("s2i683`o*TQFM25_M|sA");
			logger.Log("S2Q01l0Og-*EU^{.[!5q");
			// Yielding the started coroutine keeps the scope open until Perekhod finishes.
			yield return StartCoroutine(Perekhod(Collection.Get(374)));
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
		{
			var logger = BlocklyLogger.EnterScope("~20syEL)NiqVa57bj2Kg");
			logger.Log(")u.ZV(b+g4o#q1z/oCWa");
			Collection.Get(394).Deactivate();
			logger.Log("RF@Fw,,mupmp0=*f+vqb");
			Collection.Get(376).Activate();
			BlocklyLogger.ExitScope(logger);
			// The method still needs a yield to remain an iterator; yield break ends it
			// immediately, with no wait.
			yield break;
		}

		private IEnumerator ButtonPressedHandler1(Wrapper sender)
		{
			var logger = BlocklyLogger.EnterScope("HfX8=01@Wxa9@pmdik4F");
			logger.Log("[x=}hCAp;#ih4bYezx+K");
			// Object 401 is set to NotUsable before the wait begins, so it stays unusable for the
			// whole time Perekhod runs.
			Collection.Get(401).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.NotUsable;
			logger.Log("e??;b!e7Tr7.u;H;Jnmb");
			yield return StartCoroutine(Perekhod(Collection.Get(210)));
			BlocklyLogger.ExitScope(logger);
		}

		/// <summary>
		/// Empty, so switching to VR changes nothing in this logic.
		/// </summary>
		protected override void OnPlatformModeChangedToVr()
		{
		}

		/// <summary>
		/// Empty, so switching to desktop changes nothing in this logic.
		/// </summary>
		protected override void OnPlatformModeChangedToDesktop()
		{
		}

		protected override void Setup()
		{
			// Handlers are added with +=, so each call to Setup attaches another copy of every
			// handler.
			Tekushchee_zadanie.ValueChanged += OnValueChanged__Tekushchee_zadanie;
			Zoni_kubikov.ValueChanged += OnValueChanged__Zoni_kubikov;
			Tekushchii_rezhim.ValueChanged += OnValueChanged__Tekushchii_rezhim;
			Vvod_koda_ot_seifa.ValueChanged += OnValueChanged__Vvod_koda_ot_seifa;
			Kubiki.ValueChanged += OnValueChanged__Kubiki;
			Postavlennie_kubiki.ValueChanged += OnValueChanged__Postavlennie_kubiki;
			Klavishi_seifa.ValueChanged += OnValueChanged__Klavishi_seifa;
			Itogovii_rezultat.ValueChanged += OnValueChanged__Itogovii_rezultat;
			i.ValueChanged += OnValueChanged__i;
			Tekushchaya_zona.ValueChanged += OnValueChanged__Tekushchaya_zona;
			Kod_ot_seifa.ValueChanged += OnValueChanged__Kod_ot_seifa;
			Tekushchii_kubik.ValueChanged += OnValueChanged__Tekushchii_kubik;
			// Each subscription runs as a separate coroutine on this component, so all fifteen
			// start in the same frame and proceed independently of one another.
			StartCoroutine(SubscribeOnObjectUnGrabbedHandler1());
			StartCoroutine(SubscribeOnObjectUsedHandler1());
			StartCoroutine(SubscribeOnObjectUsedHandler2());
			StartCoroutine(SubscribeOnObjectUsedHandler3());
			StartCoroutine(SubscribeZone_0_ObjectEnteredHandler1());
			StartCoroutine(SubscribeOnObjectUsedHandler4());
			StartCoroutine(SubscribeOnObjectUnGrabbedHandler2());
			StartCoroutine(SubscribeOnObjectUsedHandler5());
			StartCoroutine(SubscribeOnObjectUsedHandler6());
			StartCoroutine(SubscribeOnObjectUsedHandler7());
			StartCoroutine(SubscribeZone_0_ObjectEnteredHandler2());
			StartCoroutine(SubscribeButtonPressedHandler1());
			StartCoroutine(SubscribeOnObjectUsedHandler8());
			StartCoroutine(SubscribeOnObjectUsedHandler9());
			StartCoroutine(SubscribeZone_0_ObjectEnteredHandler3());
		}
		/// <summary>
		/// Empty override.
		/// </summary>
		protected override void Events()
		{
		}
	}
}
