/*
 * Binds events of scene objects to handler methods of this scene logic, with one coroutine per
 * binding. Each coroutine opens a Blockly logger scope and logs an entry. It then looks up a
 * target in Collection by numeric id or by a wrapper type-name string, registers a handler by
 * event name and method name through LogicUtils.AddEventHandler, closes the scope and yields once.
 * The used and ungrabbed events are bound on the object's InteractionBehaviour, while zone-entry
 * and button events are bound on the looked-up object itself. These are iterators, so nothing
 * subscribes until each coroutine is stepped.
 */
namespace Varwin;

using System.Collections;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Models.Data;
using Varwin.Models.Data.Forms;
using Varwin.PlatformAdapter;
using Varwin.PlatformAdapter.Logic;
using Varwin.Public;
using Varwin.WWW;
using Varwin.WorldObjects;
using Varwin.Core.Behaviours;
using UnityEngine;
using UnityEngine.Scripting;
using Varwin.Core;
using Varwin.Core.Networking;

public partial class LogicOfScene29 : SceneLogic
{
	/// <summary>
	/// Ungrab binding for the cube, which is looked up by its wrapper type name. Collection.Get
	/// also accepts an integer id, as in the methods that follow.
	/// </summary>
	private IEnumerator SubscribeOnObjectUnGrabbedHandler1()
	{
		// The scope returned here is the one handed back to ExitScope below, so the Log call and
		// the subscription both fall inside it.
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("62Qflb?My,h`RMup?!Iz");
		bloclyLogger.Log("*_]ZpON[S=mp.j:/~=aW");
		// The event and the handler are named by strings, so the compiler does not check them
		// against real members. Renaming a handler method means changing this string too.
		LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VCube_745bed8facc54957a653e59f2ea80371.VCubeWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler1");
		BlocklyLogger.ExitScope(bloclyLogger);
		// The single null yield lets a coroutine runner resume one frame later. The subscription
		// has already been made by that point.
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler1()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("(UY^j2+4A7v285vIfKdo");
		bloclyLogger.Log("uhCct?ewDVK[KO]cGIsi");
		// Numeric lookup: the id is passed as given, and GetBehaviour fetches the
		// InteractionBehaviour whose OnObjectUsed event is bound.
		LogicUtils.AddEventHandler(this, Collection.Get(251).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler2()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("|O@YLUYt,l3Hknoo*)E{");
		bloclyLogger.Log("cv3ruh2)@Lq/qR!D;B%K");
		LogicUtils.AddEventHandler(this, Collection.Get(253).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler3()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("+mC0PGj[7JiMl]yOBRy%");
		bloclyLogger.Log("F%]wUFh*!jC3Ks]o~h@*");
		// SubscribeOnObjectUsedHandler8 uses the same lookup key. If both resolve to one object,
		// its OnObjectUsed event gets both OnObjectUsedHandler3 and OnObjectUsedHandler8.
		LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeZone_0_ObjectEnteredHandler1()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("TAQ/K4:QXicAlRh%J~7o");
		bloclyLogger.Log("79yDBy!_bCAldr)%_j!D");
		// The zone event is bound on the looked-up object directly, with no GetBehaviour call,
		// unlike the interaction bindings.
		LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler4()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("Twz0m|*)4tm@N#Kg[}Zo");
		bloclyLogger.Log("kNFHeyZb0SERTi%j;4H_");
		LogicUtils.AddEventHandler(this, Collection.Get(179).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUnGrabbedHandler2()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("#@OTmosBLk0CH4WIXM~Z");
		bloclyLogger.Log("__qk9KfMgSUYg|`0E+9W");
		LogicUtils.AddEventHandler(this, Collection.Get(272).GetBehaviour<InteractionBehaviour>(), "OnObjectUnGrabbed", "OnObjectUnGrabbedHandler2");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler5()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope(",M{-|51o:v*_[-?IwSdf");
		bloclyLogger.Log("i;+4bcZn8kIsGJ5efn!F");
		LogicUtils.AddEventHandler(this, Collection.Get(340).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler6()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("a%0Y=jT5X8HTqtcu*fpv");
		bloclyLogger.Log(",ZLRDFY}UQ(HYTs=(T)a");
		LogicUtils.AddEventHandler(this, Collection.Get(226).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler7()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("$^G,k,cr7lXQqX,0E;;@");
		bloclyLogger.Log("2];#.r^VvxLI{c/3/!Wo");
		LogicUtils.AddEventHandler(this, Collection.Get(324).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeZone_0_ObjectEnteredHandler2()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope(",m{F49:(R8qnK+I{p|vn");
		bloclyLogger.Log("O%Tnd|~BF/`)dr@]m@#D");
		// Same event name as SubscribeZone_0_ObjectEnteredHandler1, but a different lookup and
		// handler, so each zone binding reaches its own handler method.
		LogicUtils.AddEventHandler(this, Collection.Get(400), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeButtonPressedHandler1()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("gWjF5,:?_?_x-}}L[q3r");
		bloclyLogger.Log("*Qb*yr?LCX[Mq@Tb,zMG");
		// The button event is bound on the object with id 401 directly, and ButtonPressedHandler1
		// is named as its handler.
		LogicUtils.AddEventHandler(this, Collection.Get(401), "ButtonPressed", "ButtonPressedHandler1");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler8()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("hO:snZT@)T6F{t9G#cCY");
		bloclyLogger.Log("gKfdFU(U6CsDGzp#bhhy");
		// Second OnObjectUsed binding under the AdvancedVText key; see
		// SubscribeOnObjectUsedHandler3.
		LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler8");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeOnObjectUsedHandler9()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope(",f(3r}:9G[K}qYuYdym-");
		bloclyLogger.Log("C`~]m)r.`_xi5s$kAIz5");
		// The target is looked up by a VText wrapper type name rather than by an id.
		LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler9");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
	private IEnumerator SubscribeZone_0_ObjectEnteredHandler3()
	{
		IBlocklyLogger bloclyLogger = BlocklyLogger.EnterScope("}F]5X_#?I[IWU+gC}d]#");
		bloclyLogger.Log("nG5{pDkWk7.8(Z{BWjoF");
		// Third Zone_0_ObjectEntered binding, this time on the object with id 395.
		LogicUtils.AddEventHandler(this, Collection.Get(395), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
		BlocklyLogger.ExitScope(bloclyLogger);
		yield return null;
	}
}
