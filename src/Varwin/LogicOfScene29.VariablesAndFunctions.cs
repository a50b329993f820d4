/*
 * Runs a scene's block-built logic: it holds the scene's logic variables, three coroutines that
 * act on scene objects fetched by numeric ID, and a change handler for each variable. Each
 * coroutine opens a logger scope, logs before every step, closes the scope after the last step and
 * then yields once more. The coroutines mix instant actions such as showing or hiding objects,
 * teleporting, recolouring, enabling interaction and playing sound with real-time pauses between
 * them. The change handlers all do nothing but yield true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Varwin;
using Varwin.Core;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data.ServerData;
using Varwin.PublicRESTAPI;
using Varwin.PublicRESTAPI.AssetInstanceScripting;
using Varwin.PublicRESTAPI.GraphQl;
using Varwin.PublicRESTAPI.PlayerControl;
using Varwin.PublicRESTAPI.v2.Extension;
using Varwin.WWW;
using ButtonView = Varwin.Core.UiElements.ButtonView;
namespace Varwin
{
	public partial class LogicOfScene29 : SceneLogic
	{
		/// <summary>
		/// Each of these twelve variables has a matching OnValueChanged__ handler further down,
		/// named after the field.
		/// </summary>
		private SceneLogic.LogicVariable Tekushchee_zadanie;
		private SceneLogic.LogicVariable Zoni_kubikov;
		private SceneLogic.LogicVariable Tekushchii_rezhim;
		private SceneLogic.LogicVariable Vvod_koda_ot_seifa;
		private SceneLogic.LogicVariable Kubiki;
		private SceneLogic.LogicVariable Postavlennie_kubiki;
		private SceneLogic.LogicVariable Klavishi_seifa;
		private SceneLogic.LogicVariable Itogovii_rezultat;
		private SceneLogic.LogicVariable i;
		private SceneLogic.LogicVariable Tekushchaya_zona;
		private SceneLogic.LogicVariable Kod_ot_seifa;
		private SceneLogic.LogicVariable Tekushchii_kubik;

		//Функция Перейти( Kонечная_точка )
		private IEnumerator Perekhod(object Konechnaya_tochka)
		{
			// Every step below logs through this scope before it runs, and the scope is closed
			// only after the final step.
			IBlocklyLogger logger = BlocklyLogger.EnterScope("=SJ6y)qr5;M}tNIbj4a6");
			logger.Log("t|iv:v^fK5yo0|)#YXnr");
			//Включить объекты ID:[Флажок ID:231]
			Collection.Get(231).Activate();
			logger.Log("S9E)@quF#~R*NZR8P;cK");
			//Подождать 1 секунд
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			logger.Log("gHHp0biy.a^!XiiT1A/A");
			//Телепортировать ID:[Персонаж ID:2] к объекту [Kонечная_точка]
			Collection.Get(2).TeleportToObject(Konechnaya_tochka);
			logger.Log(",T^([!*^9um-6~=V3pRW");
			//Выключить объекты ID:[Флажок ID:231]
			Collection.Get(231).Deactivate();
			BlocklyLogger.ExitScope(logger);
			// This final yield adds one more frame after the logger scope closes before the
			// coroutine finishes.
			yield return null;
		}

		//Функция Красное_затухание( )
		private IEnumerator Krasnoe_zatukhanie()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("[8ZJ}$:k605j%R`YF5Fc");
			logger.Log("a;~$~:qLJQ$8=qiv||p6");
			//Задать цвет ID:[Панель ID:4] #FF0000
			Collection.Get(4).ColorBlockly = new Color(1, 0, 0, 1);
			logger.Log("QNLq{^Yn9q:n-IJXsC;o");
			//Подождать 2 секунд
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));
			logger.Log(",](T%D(MO{WFu;)I{0*_");
			//Задать цвет ID:[Панель ID:4] #FFFFFF
			Collection.Get(4).ColorBlockly = new Color(1, 1, 1, 1);
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}

		//Функция Звонок_из_банка( )
		private IEnumerator Zvonok_iz_banka()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope(".YreIIOLpDA=15b4Eosp");
			logger.Log("Z05)Ayf,|4/!H:*=_tcB");
			//Установить состояние ID:[Компонент взаимодействия ID:340] [Разрешить взаимодействовать]
			Collection.Get(340).GetBehaviour<InteractionBehaviour>().UsingSetter = InteractionBehaviour.Using.Unlimited;
			logger.Log("3LIgy1IzFnN/Ostvz@t!");
			//Вкл [Мелодия кубиков ID:406]
			Collection.Get(406).Play();
			logger.Log("(XS~kxSmF)|X0=TZw4!i");
			//Подождать 16 секунд
			yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(16));
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}

		/// <summary>
		/// Like every handler below, this ignores both the old and new values and yields a single
		/// true.
		/// </summary>
		private IEnumerator OnValueChanged__Tekushchee_zadanie(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Zoni_kubikov(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Tekushchii_rezhim(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Vvod_koda_ot_seifa(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Kubiki(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Postavlennie_kubiki(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Klavishi_seifa(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Itogovii_rezultat(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__i(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Tekushchaya_zona(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Kod_ot_seifa(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Tekushchii_kubik(object oldValue, object newValue)
		{
			yield return true;
		}
	}
}
