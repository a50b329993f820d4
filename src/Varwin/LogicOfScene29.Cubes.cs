/*
 * Handles a released object for this scene's logic. When a tracked object is dropped inside a
 * zone, it snaps there, is locked from grabbing and is counted. On the third placement the counter
 * resets and, depending on the current mode string, a numbered panel gets explanatory text and
 * becomes usable.
 */
using Varwin;
using Varwin.UI;
using Varwin.Core.Behaviours.ConstructorLib;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Varwin
{
    public partial class LogicOfScene29 : SceneLogic
    {
        private IEnumerator OnObjectUnGrabbedHandler1(object hand, Wrapper sender)
        {
			IBlocklyLogger logger = BlocklyLogger.EnterScope("m/kJ)ogm#CtKzr5NsI=*");
			logger.Log("Y`tBl1`^1`ycT5!OO,W$");
			// Continues only when the sender's index in Kubiki differs from 0.
			if (VCompare.NotEmpty(VCompare.NotEquals(VList.GetItemIndexOf(Kubiki.Value, sender), 0)))
			{
				logger.Log("Me9sP3*}@RLrQ/2aFI)q");
				// Only the first zone that contains the sender counts, because the loop breaks
				// there; a drop outside every zone changes nothing.
				foreach (object zone in Zoni_kubikov.Value)
				{
					logger.Log("#C#KmxEf}.mzD[35oK4X");
					if (VCompare.NotEmpty(VCompare.IsContainObject(zone, sender)))
					{
						logger.Log("hOfHqN3~ibOm(qm!@_!*");
						sender.GetBehaviour<MotionBehaviour>().TeleportTo(zone);
						logger.Log("{vDD}6Vw~#c^C)QC2f)Y");
						// Making the object ungrabbable keeps a placed object from being lifted
						// and counted again.
						sender.GetBehaviour<InteractionBehaviour>().GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
						logger.Log("8c4tzNS5iO^H=?Q[O6{B");
						// The counter grows only when a zone matched, so it counts placements, not
						// releases.
						Postavlennie_kubiki.Value = VMath.Sum(Postavlennie_kubiki.Value, 1);
						logger.Log("bYwdeG@2)e{-2K-RuGOn");
						Tekushchaya_zona.Value = zone;
						logger.Log("#Sz:,/uXd#A5SuX:!X#S");
						Tekushchii_kubik.Value = sender;
						logger.Log("[$yScJMvmK0*[Vx#RmSJ");
						break;
					}
				}
				logger.Log("*O:U4l_YX:PUDM@mm;V6");
				// After three placements, e.g. 2 + 1 = 3, the counter goes back to 0 here even
				// when no mode below matches and no panel changes.
				if (VCompare.NotEmpty(VCompare.Equals(Postavlennie_kubiki.Value, 3)))
				{
					logger.Log("%jSD!Vr}*e-*CQ?Om:6n");
					Postavlennie_kubiki.Value = 0;
					logger.Log("c+y6NbOWEqpX4zs^5%%]");
					if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Фишинг")))
					{
						logger.Log("ZNcx4:rjfq@RD*yg|/{l");
						Collection.Get(251).PanelText = "Сейчас ты столкнулся с фишингом. Мошенники сделали копию сайта банка, чтобы собирать информацию об аккаунтах. Когда пользователь вводит свои данные на сайт, мошенник берет их, входит в его аккаунт и получает доступ к его деньгам\n\nНажми на панель чтобы продолжить";
						logger.Log("%PT/@:`UX,up?GI3%xT]");
						// The panel is made usable only after its text is set.
						Collection.Get(251).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Usable;
					}
					else if (VCompare.NotEmpty(VCompare.Equals(Tekushchii_rezhim.Value, "Смишинг")))
					{
						logger.Log("b=c9+bae$N=;(YE+`s9v");
						Collection.Get(253).PanelText = "Сейчас ты столкнулся со СМИШИНГОМ. Это тоже фишинг, но мошенники отправляют ссылки не на почту, а в мессенджерах или по СМС. В данном случае, мошенник взломал аккаунт друга. При попытке проголосовать, пароль от аккаунта приходит мошеннику и он получает доступ к аккаунту. Прежде чем голосовать или, тем более, отправлять деньги, позвони другу и уточни.\n\nНажми на панель, чтобы продолжить";
						logger.Log("B2q}JAE!{)ToZ0cgdQ9s");
						Collection.Get(253).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Usable;
					}
				}
			}
			// Closes the scope opened at the start; each path reaches this line.
			BlocklyLogger.ExitScope(logger);
			yield break;
        }
    }
}
