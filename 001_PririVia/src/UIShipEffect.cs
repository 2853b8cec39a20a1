/*
 * Plays a one-shot animation for combining or upgrading a ship. Clones of the primary ship and of
 * up to four consumed ships are built under a temporary node, and the consumed clones fly into the
 * primary and fade out. A combine or upgrade sequence then runs. Each stage is chained to the next
 * through string-named tweener finish callbacks, so a stage starts only when the previous tween
 * ends. The stages share effectType, the clone references, currentQuality and propertylabels, and
 * the last callback tears everything down in AllActionFinished.
 */
using System;
using System.Linq;
using FireEngine;
using ProtoBuf;
using UnityEngine;

public class UIShipEffect : MonoBehaviour
{
	public GameObject roleModelNode;
	public GameObject maskColliderNode;
	public GameObject effectCombineNode;
	public GameObject effectUpgradeNode;
	public GameObject particleUpgradeNode;
	public GameObject UpgradeFlyingNode;
	public GameObject upgradeShakeNode;
	public GameObject burstSpriteNode;
	public GameObject upgradeNoticeNode;
	public GameObject bottomInfoNode;

	public GameObject BasePrimaryShipObj;
	public GameObject[] BaseConsumeObjs;

	public UISprite combineSunshineSprite;
	public UISprite upgradeSunshineSprite;
	public UISprite qualitySpriteLeft;
	public UISprite qualitySpriteRight;
	public UISprite qualitySpriteStand;

	public UILabel upgradeNoticeLbl1;
	public UILabel upgradeNoticeLbl2;

	/// <summary>
	/// Temporary parent created fresh on each run at local z -100. Every clone is parented here, so
	/// destroying it in AllActionFinished removes all clones together.
	/// </summary>
	private GameObject cloneNode;
	//use to store action item
	private GameObject effectPrimaryItem;
	//virtual item at the effect position
	private GameObject virtualEffectPrimary;
	//character model
	private GameObject characterModel;
	//store current effect type :combine or upgrade
	private ShipEffectUIEnum effectType;
	/// <summary>
	/// Ship quality as 1-based tier; SetFrameQuality maps it onto the six-entry sprite tables
	/// below, so values 0 and 1 both pick the first entry.
	/// </summary>
	public int currentQuality = 0;

	private UILabel[] propertylabels;

	//z value
	private int zOrder1 = 18;
	/// <summary>
	/// Used twice: negated as a local z for the clones (-18 or -20) and as UIPanel depth.
	/// </summary>
	private int zOrder2 = 20;
	private Vector3 sunshine1Scale = new Vector3(1.0f, 1.0f, 1.0f);
	/// <summary>
	/// Target scale of the burst sprite in the upgrade sequence; the second burst tween scales on
	/// from this to three times it (750, 750, 3).
	/// </summary>
	private Vector3 sunshine2Scale = new Vector3(250.0f, 250.0f, 1.0f);

	/// <summary>
	/// Indexed by currentQuality - 1, parallel with standBgNames; both tables hold six entries, one
	/// per quality tier.
	/// </summary>
	string[] qualityFrames = new string[] {"HudUpgradeEventBGCommon","HudUpgradeEventBGUncommon","HudUpgradeEventBGRare",
		"HudUpgradeEventBGEpic","HudUpgradeEventBGLegendary","HudUpgradeEventBGHeirloom"};
	string[] standBgNames = new string[] {"HudUpgradeEventShadowCommon","HudUpgradeEventShadowUncommon","HudUpgradeEventShadowRare",
		"HudUpgradeEventShadowEpic","HudUpgradeEventShadowLegendary","HudUpgradeEventShadowHeirloom"};

	/// <summary>
	/// Hides the stage nodes so each one appears only when its stage enables it.
	/// </summary>
	private void Start()
	{
		effectCombineNode.SetActive (false);
		effectUpgradeNode.SetActive (false);
		UpgradeFlyingNode.SetActive (false);
		burstSpriteNode.SetActive (false);
		upgradeShakeNode.SetActive (false);
		upgradeNoticeNode.SetActive (false);
		bottomInfoNode.SetActive (false);
	}

	/// <summary>
	/// Entry point for the combine animation; the effect type must be set before InitEffectPanel,
	/// because its callbacks branch on it.
	/// </summary>
	public void PlayCombineAction(int consumeNumber)
	{
		this.effectType = ShipEffectUIEnum.Combine;
		this.gameObject.SetActive (true);
		InitEffectPanel (consumeNumber);
	}

	/// <summary>
	/// Label lookup includes inactive children, since bottomInfoNode is hidden at this point.
	/// SetPropertyLabels reads this array, so it must be called after this method.
	/// </summary>
	public void PlayUpgradeAction(int consumeNumber,int quality)
	{
		currentQuality = quality;
		this.effectType = ShipEffectUIEnum.Upgrade;
		this.gameObject.SetActive (true);
		propertylabels=bottomInfoNode.GetComponentsInChildren<UILabel> (true);
		InitEffectPanel (consumeNumber);
	}

	#region private method

	/// <summary>
	/// Inits the effect panel.
	/// </summary>
	/// <param name="consumeNumber">Consume number.</param>
	private void InitEffectPanel(int consumeNumber)
	{
		// At most four consumed ships are shown, matching the indexes read from BaseConsumeObjs
		// below.
		consumeNumber = consumeNumber > 4 ? 4 : consumeNumber;

		cloneNode = new GameObject ("cloneNode");
		cloneNode.transform.parent = this.transform;
		cloneNode.transform.localScale = Vector3.one;
		cloneNode.transform.localPosition = new Vector3 (0, 0, -100.0f);
		cloneNode.layer = this.gameObject.layer;

		//create primary ship
		effectPrimaryItem = PririVia.Global.Instantiate (BasePrimaryShipObj) as GameObject;
		// The clone takes the template's world position, so it sits exactly over the on-screen
		// original.
		InitNormalGameObject (effectPrimaryItem, BasePrimaryShipObj.transform.position);
		effectPrimaryItem.gameObject.name = "effectPrimaryItem";
		// Primary at z -20 sits in front of the virtual primary and the consumed clones at z -18.
		Vector3 pos1 = effectPrimaryItem.transform.localPosition;
		pos1.z = -zOrder2;
		effectPrimaryItem.transform.localPosition = pos1;
		UIPanel panel1 = effectPrimaryItem.GetComponent<UIPanel> ();
		if (panel1 == null) {
			effectPrimaryItem.AddComponent<UIPanel> ();
		}
		// UIPanel depth decides NGUI draw order among the clones; RefreshSortinOrder applies it
		// right away.
		panel1.depth = zOrder2;
		panel1.RefreshSortinOrder (null);

		//create virtual ship positioned at the effect center point
		virtualEffectPrimary = PririVia.Global.Instantiate (BasePrimaryShipObj) as GameObject;
		InitNormalGameObject (virtualEffectPrimary, BasePrimaryShipObj.transform.position);
		virtualEffectPrimary.gameObject.name = "virtualEffectPrimary";
		Vector3 pos2 = virtualEffectPrimary.transform.localPosition;
		pos2.z = -zOrder1;
		virtualEffectPrimary.transform.localPosition = pos2;
		UIPanel panel2 = virtualEffectPrimary.GetComponent<UIPanel> ();
		if (panel2 == null) {
			virtualEffectPrimary.AddComponent<UIPanel> ();
		}
		panel2.depth = zOrder2;
		panel2.RefreshSortinOrder (null);

		// Consumed ship i starts after (i + 1) * 0.15 s and takes 0.2 s, so with three ships they
		// start at 0.15, 0.30 and 0.45 s, and the last one ends at 0.65 s.
		float duration = 0.2f;
		float delay = 0.15f;
		//create consume ship
		GameObject go;
		for (int i = 0; i < consumeNumber; i++) {
			go = PririVia.Global.Instantiate (BaseConsumeObjs [i]) as GameObject;
			InitNormalGameObject (go, BaseConsumeObjs [i].transform.position);
			go.gameObject.name = string.Format ("consumeItem{0}", i);
			Vector3 pos3 = go.transform.localPosition;
			pos3.z = -zOrder1;
			go.transform.localPosition = pos3;
			UIPanel panel3 = go.GetComponent<UIPanel> ();
			if (panel3 == null) {
				go.AddComponent<UIPanel> ();
			}
			panel3.depth = zOrder1;
			panel3.RefreshSortinOrder (null);

			// Each consumed clone moves onto the virtual primary while fading out over the same
			// span.
			TweenPosition tp = go.AddComponent<TweenPosition> ();
			tp.from = go.transform.localPosition;
			tp.to = virtualEffectPrimary.transform.localPosition;
			tp.duration = duration;
			tp.delay = (i + 1) * delay;
			tp.style = UITweener.Style.Once;
			tp.Play (true);

			TweenAlpha ta = go.AddComponent<TweenAlpha> ();
			ta.from = 1.0f;
			ta.to = 0.0f;
			ta.duration = duration;
			ta.delay = (i + 1) * delay;
			ta.style = UITweener.Style.Once;
			ta.Play (true);
			// Only the last consumed ship's fade reports back. The name in callWhenFinished must
			// match the method name exactly, or the sequence stops here.
			if (i == consumeNumber - 1) {
				//listen the callback
				ta.eventReceiver = this.gameObject;
				ta.callWhenFinished = "OnLastActionFinish";
			}
		}

		//play combine effect when no temper
		if (consumeNumber == 0) {
			// With nothing to consume, no tween would call back, so the next stage starts at once.
			OnLastActionFinish (null);
		}

		//play quality effect
		if (effectType == ShipEffectUIEnum.Upgrade) {
			// Sets the frame sprites from the starting quality; they are set again when the
			// upgrade reveal runs.
			SetFrameQuality ();
		}
	}

	/// <summary>
	/// play effect when the last consumed ship item action finished
	/// </summary>
	private void OnLastActionFinish(UITweener tween)
	{
		// Combine: the virtual primary pulses in scale and alpha on a loop until AllActionFinished
		// destroys cloneNode with it.
		if (effectType == ShipEffectUIEnum.Combine) {
			maskColliderNode.SetActive (true);
			//primary ship
			TweenScale ts = virtualEffectPrimary.AddComponent<TweenScale> ();
			ts.from = Vector3.one;
			ts.to = Vector3.one * 1.1f;
			ts.duration = 0.2f;
			ts.style = UITweener.Style.Loop;
			ts.Play (true);

			TweenAlpha ta = virtualEffectPrimary.AddComponent<TweenAlpha> ();
			ta.from = 1.0f;
			ta.to = 0.2f;
			ta.duration = 0.2f;
			ta.style = UITweener.Style.Loop;
			ta.Play (true);

			//sun effect
			effectCombineNode.SetActive (true);
			AddCombineRelatedEffect ();
		} else if (effectType == ShipEffectUIEnum.Upgrade) {
			//primary ship
			TweenScale ts = virtualEffectPrimary.AddComponent<TweenScale> ();
			ts.from = Vector3.one;
			ts.to = Vector3.one * 1.5f;
			ts.duration = 1.0f;
			ts.style = UITweener.Style.Once;
			ts.Play (true);

			TweenAlpha ta = virtualEffectPrimary.AddComponent<TweenAlpha> ();
			ta.from = 1.0f;
			ta.to = 0.0f;
			ta.duration = 1.0f;
			ta.style = UITweener.Style.Once;
			ta.Play (true);

			TweenPosition tp = virtualEffectPrimary.AddComponent<TweenPosition> ();
			Vector3 originPos = virtualEffectPrimary.transform.localPosition;
			tp.from = originPos;
			tp.to = new Vector3 (originPos.x+250f, originPos.y-180f, originPos.z);
			tp.duration = 1.0f;
			tp.style = UITweener.Style.Once;
			tp.Play (true);
			tp.eventReceiver = this.gameObject;
			// When the drift ends, AddUpgradeRelatedEffect starts the upgrade stage.
			tp.callWhenFinished = "AddUpgradeRelatedEffect";
		}
	}

	private void SetFrameQuality()
	{
		// quality 3 gives index 2 ("Rare" sprites); quality 0 or 1 gives index 0.
		int index = currentQuality - 1 > 0 ? currentQuality-1 : 0;
		qualitySpriteLeft.spriteName = qualityFrames [index];
		qualitySpriteRight.spriteName = qualityFrames [index];
		qualitySpriteStand.spriteName = standBgNames [index];
	}

	#region combine related effect

	/// <summary>
	/// 添加合成相关动画效果
	/// </summary>
	private void AddCombineRelatedEffect(){

		// Sunshine grows to 1.2x and fades in over 0.5 s. The second alpha tween waits 0.7 s, then
		// fades back out by 1.2 s and ends the whole effect.
		float duration = 0.5f;
		float delay = 0.2f;
		//sunshine effect
	
		TweenScale ts = combineSunshineSprite.gameObject.AddComponent<TweenScale> ();
		TweenScale ts1 = combineSunshineSprite.gameObject.AddComponent<TweenScale> ();
		ts.from = ts1.to = Vector3.one;
		ts.to = ts1.from = sunshine1Scale * 1.2f;
		ts.duration = ts1.duration = duration;
		ts1.delay = duration+delay;
		ts.style = ts1.style = UITweener.Style.Once;
		ts.method = ts1.method = UITweener.Method.EaseIn;
		ts.Play (true);
		ts1.enabled = false;

		TweenAlpha ta =combineSunshineSprite.gameObject.AddComponent<TweenAlpha> ();
		TweenAlpha ta1 =combineSunshineSprite.gameObject.AddComponent<TweenAlpha> ();
		ta.from = ta1.to = 0.0f;
		ta.to = ta1.from = 1.0f;
		ta.duration = ta1.duration = duration;
		ta1.delay = duration+delay;
		ta.style = ta1.style = UITweener.Style.Once;
		ta.method =ta1.method= UITweener.Method.EaseIn;
		ta.Play (true);
		// Both fades play at once; the delay on ta1 keeps it from starting before ta has finished.
		ta1.Play (true);
		ta1.eventReceiver = this.gameObject;
		ta1.callWhenFinished = "OnAllEffectEnded";

	}
	#endregion
	#region upgrade related effect
	private void AddUpgradeRelatedEffect(UITweener tween)
	{
		// The mask node is enabled here and disabled again only in AllActionFinished.
		maskColliderNode.SetActive (true);
		effectUpgradeNode.SetActive (true);
		upgradeSunshineSprite.gameObject.SetActive (false);
		//飞入动画
		UpgradeFlyingNode.SetActive (true);
		TweenPosition tp = UpgradeFlyingNode.AddComponent<TweenPosition> ();
		Vector3 pos = UpgradeFlyingNode.transform.localPosition;
		// Starts the flying banner just past the right screen edge plus 256, then slides it to x
		// 256 in 0.3 s.
		pos.x = Screen.width;
		Vector3 offset = new Vector3 (256f, 0f, 0f);
		tp.from = pos+offset;
		tp.to = offset;
		tp.duration = 0.3f;
		tp.method = UITweener.Method.EaseOut;
		tp.style = UITweener.Style.Once;
		tp.Play (true);
		tp.eventReceiver = this.gameObject;
		tp.callWhenFinished = "FlyingFinished";

		// The primary clones are hidden once the banner arrives, because the upgrade art takes
		// over from here.
		virtualEffectPrimary.SetActive (false);
		effectPrimaryItem.SetActive (false);
	}

	private void FlyingFinished(UITweener tween)
	{
		// Removes the finished flying tween; the tweens added below are removed in
		// AllActionFinished.
		Destroy (tween);
		//粒子效果
		particleUpgradeNode.SetActive (true);
		upgradeSunshineSprite.gameObject.SetActive (true);
		burstSpriteNode.SetActive (true);

		//definite time
		float flyingTime = 1.5f;
		// Timeline from this call: sunshine grows to 3x and fades in from 0 to 1.5 s, then waits
		// until 6.5 s (1.5 + 5) and shrinks and fades out until 8.5 s, which ends the effect.
		float sunShineTime1 = 2.0f;
		float sunShineTime2 = 5.0f;
		float scaledTime1 = 0.5f;
		float scaledTime2 = 0.8f;
		float scaledTime3 = 0.5f;
		//太阳光效果
		TweenScale ts = upgradeSunshineSprite.gameObject.AddComponent<TweenScale> ();
		TweenScale ts1 = upgradeSunshineSprite.gameObject.AddComponent<TweenScale> ();
		ts.from = ts1.to = Vector3.one;
		ts.to = ts1.from = sunshine1Scale * 3f;
		ts.duration =  flyingTime;
		ts1.duration = sunShineTime1;
		// The reverse tweens start together with the forward ones and rely on their delay to begin
		// later.
		ts1.delay = flyingTime+sunShineTime2;
		ts.style = ts1.style = UITweener.Style.Once;
		ts.method = ts1.method = UITweener.Method.EaseIn;
		ts.Play (true);
		ts1.Play (true);

		TweenAlpha ta ,ta1;
		ta =upgradeSunshineSprite.gameObject.AddComponent<TweenAlpha> ();
		ta1 =upgradeSunshineSprite.gameObject.AddComponent<TweenAlpha> ();
		ta.from = ta1.to = 0.0f;
		ta.to = ta1.from = 1.0f;
		ta.duration = flyingTime;
		ta1.duration = sunShineTime1;
		ta1.delay = flyingTime+sunShineTime2;
		ta.style = ta1.style = UITweener.Style.Once;
		ta.method =ta1.method= UITweener.Method.EaseIn;
		ta.Play (true);
		ta1.Play (true);
		ta1.eventReceiver = this.gameObject;
		// This fade-out is the last tween of the upgrade path, so its end triggers the teardown.
		ta1.callWhenFinished = "OnAllEffectEnded";

		//光效淡入
		TweenAlpha ta2 =burstSpriteNode.gameObject.AddComponent<TweenAlpha> ();
		TweenAlpha ta3 =burstSpriteNode.gameObject.AddComponent<TweenAlpha> ();
		ta2.from = ta3.to =0.0f;
		ta2.to = ta3.from = 1.0f;
		ta2.delay = flyingTime;
		ta2.duration = ta3.duration = scaledTime1;
		// Burst fades in from 1.5 to 2.0 s and fades out from 3.0 to 3.5 s (1.5 + 0.5 + 0.8 +
		// 0.2).
		ta3.delay = flyingTime+scaledTime1+scaledTime2+0.2f;
		ta2.style = ta3.style = UITweener.Style.Once;
		ta2.method =ta3.method= UITweener.Method.EaseIn;
		ta2.Play (true);
		ta3.Play (true);

		//缩放光效
		Vector3 tempScale = sunshine2Scale;
		TweenScale ts2 = burstSpriteNode.AddComponent<TweenScale>();
		TweenScale ts3 = burstSpriteNode.AddComponent<TweenScale> ();
		ts2.from = Vector3.one;
		// Burst scales 1 to 250 from 1.5 to 2.0 s, then 250 to 750 from 2.8 to 3.3 s. Each end
		// fires its own callback.
		ts2.to = ts3.from = tempScale;
		ts3.to = tempScale*3f;
		ts2.duration = ts3.duration = scaledTime3;
		ts2.delay = flyingTime;
		ts3.delay = flyingTime+scaledTime1+scaledTime2;
		ts2.style = ts3.style = UITweener.Style.Once;
		ts3.method = UITweener.Method.EaseOut;
		ts2.Play (true);
		ts3.Play (true);
		ts2.eventReceiver = this.gameObject;
		ts2.callWhenFinished = "OnUpgradeFirstScaleFinished";
		ts3.eventReceiver = this.gameObject;
		ts3.callWhenFinished = "OnUpgradeSecondScaleFinished";
	}

	private void OnUpgradeFirstScaleFinished(UITweener tween){
		// Starts at about 2.0 s: the shake node shows at 0.4 alpha and ping-pongs 40 x 10 units
		// every 0.1 s.
		upgradeShakeNode.SetActive (true);

		UISprite us = upgradeShakeNode.GetComponent<UISprite> ();
		us.alpha = 0.4f;

		TweenPosition tp = upgradeShakeNode.AddComponent<TweenPosition> ();
		tp.from = new Vector3(-20f, 5f, 0f);
		tp.to = new Vector3(20f, -5f, 0f);
		tp.duration = 0.1f;
		tp.style = UITweener.Style.PingPong;
		tp.Play (true);

		TweenAlpha ta = upgradeShakeNode.AddComponent<TweenAlpha> ();
		ta.from = 1.0f;
		ta.to = 0.0f;
		// After 0.8 s, near when the second burst scale begins, alpha drops to 0 in 0.01 s, hiding
		// the shake.
		ta.delay = 0.8f;
		ta.duration =0.01f;
		ta.style = UITweener.Style.Once;
		ta.Play (true);
	}

	/// <summary>
	/// Fills item7..item12 from preProp[0..5] and item19..item24 from nextPro[0..5], cast to int,
	/// which truncates: 12.9 shows as "12". Both arrays need six entries when those labels exist.
	/// </summary>
	public void SetPropertyLabels(float[] preProp,float[] nextPro)
	{
		for(int i=0;i<propertylabels.Length;i++){
			if (propertylabels [i].gameObject.name == "item7") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[0]);
			}
			if (propertylabels [i].gameObject.name == "item8") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[1]);
			}
			if (propertylabels [i].gameObject.name == "item9") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[2]);
			}
			if (propertylabels [i].gameObject.name == "item10") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[3]);
			}
			if (propertylabels [i].gameObject.name == "item11") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[4]);
			}
			if (propertylabels [i].gameObject.name == "item12") {
				propertylabels [i].text = string.Format("{0}",(int)preProp[5]);
			}
			//值
			if (propertylabels [i].gameObject.name == "item19") {
				propertylabels [i].text = string.Format("{0}",(int)nextPro[0]);
			}
			if (propertylabels [i].gameObject.name == "item20") {
				propertylabels [i].text = string.Format("{0}",(int)nextPro[1]);
			}
			if (propertylabels [i].gameObject.name == "item21") {
				propertylabels [i].text = string.Format("{0}",(int)nextPro[2]);
			}
			if (propertylabels [i].gameObject.name == "item22") {
				propertylabels [i].text = string.Format("{0}",(int)nextPro[3]);
			}
			if(propertylabels[i].gameObject.name=="item23"){
				propertylabels[i].text=string.Format("{0}",(int)nextPro[4]);
			}
			if(propertylabels[i].gameObject.name=="item24"){
				propertylabels[i].text=string.Format("{0}",(int)nextPro[5]);
			}
		}
	}

	/// <summary>
	/// upgrade item position tween finished
	/// </summary>
	/// <param name="tween">Tween.</param>
	private void OnUpgradeSecondScaleFinished(UITweener tween)
	{
		// Reapplies the frame sprites using the value currentQuality holds at this moment.
		SetFrameQuality ();

		int lcount =24;
		float duration = 0.5f;
		float delayTime = 0.5f;
		int randomMaxValue = 50;
		//shake end ,upgrade notice 
		particleUpgradeNode.SetActive (false);
		upgradeNoticeNode.SetActive (true);

		Vector3 noticeFinalPos = new Vector3(0f,270f,0f);
		TweenPosition tp = upgradeNoticeNode.AddComponent<TweenPosition>();
		// The notice starts half a screen above its final y of 270 and drops into place in 0.5 s.
		upgradeNoticeNode.transform.localPosition = new Vector3 (0f, noticeFinalPos.y+Screen.height * 0.5f, 0f);
		Vector3 start = new Vector3 (0f, noticeFinalPos.y+Screen.height * 0.5f, 0f);
		tp.from =start;
		tp.to = noticeFinalPos;
		tp.duration = duration;
		tp.Play (true);

		//reset alpha to 0
		UISprite[] sprites = bottomInfoNode.GetComponentsInChildren<UISprite> (true);
		// Labels and every non-"background" sprite start invisible, so the per-item fades below
		// reveal them.
		for(int i=0;i<propertylabels.Length;i++){
			propertylabels[i].alpha=0f;
		}
		for(int i=0;i<sprites.Length;i++){
			if(sprites[i].name!="background"){
				sprites[i].alpha=0f;
			}
		}

		//last: every name item's animation
		bottomInfoNode.SetActive(true);
		TweenPosition tp1 = bottomInfoNode.AddComponent<TweenPosition>();
		Vector3 bottomFinalPos = new Vector3(0f,-230f,0f);
		// The bottom panel rises from half a screen below y -230 to -230 in 0.5 s.
		bottomInfoNode.transform.localPosition = new Vector3 (0f, bottomFinalPos.y-Screen.height * 0.5f, 0f);
		tp1.from = bottomInfoNode.transform.localPosition;
		tp1.to = bottomFinalPos;
		tp1.duration = delayTime;
		tp1.Play (true);

		// Each of item1..item24 slides 50 units in from the left and fades in over 0.2 s. Item i
		// starts at 0.5 + (i + 1) * 0.1 s, so item1 starts at 0.7 s and item24 at 3.0 s.
		for (int i = 1; i <= lcount; i++) {
			// Every item1..item24 must exist under bottomInfoNode, since gameObject is read
			// straight off the lookup result.
			GameObject go = UIManager.FindNode(bottomInfoNode.transform, string.Format ("item{0}", i)).gameObject;
			TweenPosition tp2 = go.AddComponent<TweenPosition>();
			Vector3 origin = go.transform.localPosition;
			origin.z = -1.0f;
			go.transform.localPosition = new Vector3(origin.x-randomMaxValue,origin.y,origin.z);
			tp2.from = new Vector3(origin.x -randomMaxValue,origin.y,origin.z);
			tp2.to = origin;
			tp2.delay = delayTime+(i+1)*0.1f;
			tp2.duration = 0.2f;
			tp2.Play(true);

			//alpha
			TweenAlpha ta = go.AddComponent<TweenAlpha>();
			ta.from = 0f;
			ta.to = 1.0f;
			ta.delay = delayTime+(i+1)*0.1f;
			ta.duration = 0.2f;
			ta.Play (true);
		}

	}

	/// <summary>
	/// All effect completed
	/// </summary>
	private void OnAllEffectEnded(UITweener tween)
	{
		// Reached from the last tween of either path; all cleanup happens in AllActionFinished.
		AllActionFinished ();
	}
	#endregion
	#endregion

	/// <summary>
	/// Parenting to cloneNode happens before the world position is set, so the clone keeps the
	/// template's screen position under the new parent.
	/// </summary>
	private void InitNormalGameObject(GameObject go,Vector3 pos)
	{
		go.transform.parent = cloneNode.transform;
		go.transform.localScale = Vector3.one;
		go.transform.position = pos;
		go.layer = this.gameObject.layer;
		if (go.GetComponent<UIPanel> () == null) {
			go.AddComponent<UIPanel> ();
		}
	}

	/// <summary>
	/// Loads the character model by its art id.
	/// </summary>
	/// <param name="artId">Art id.</param>
	public void LoadCharacterModel(ulong artId)
	{
		// Resolves the asset name from the art id and loads it asynchronously; the model appears
		// only when OnCharacterBundleLoaded runs.
		string assetName = FireVersionFile.Sington ().GetAssetByID (artId);
		FireResMgr.Sington ().GetAsset (assetName, new FireBundleDownloadTask.AssetLoadFinishCallback (OnCharacterBundleLoaded));
	}
		
	/// <summary>
	/// Raises the character bundle loaded event.
	/// </summary>
	/// <param name="assetName">Asset name.</param>
	/// <param name="obj">Object.</param>
	void OnCharacterBundleLoaded(string assetName, UnityEngine.Object obj)
	{
		if(obj!=null){
			// A null load result leaves characterModel unchanged and shows no model.
			characterModel = PririVia.Global.Instantiate(obj) as GameObject;
			characterModel.transform.parent = roleModelNode.transform;
			characterModel.transform.localRotation = Quaternion.identity;
			characterModel.transform.localPosition = Vector3.zero;
			characterModel.transform.localScale = Vector3.one;
			// Every descendant, inactive ones included, takes this UI's layer so the whole model
			// renders with it.
			Transform[] transArray = characterModel.GetComponentsInChildren<Transform>(true);
			for(int i=0;i<transArray.Length;i++){
				transArray[i].gameObject.layer = this.gameObject.layer;
			}
		}
	}

	/// <summary>
	/// clear UITweener
	/// </summary>
	/// <param name="go">Go.</param>
	private void RemoveUITweenerFromGo(GameObject go)
	{
		// Without an argument, GetComponentsInChildren skips inactive objects, so this must run
		// while the nodes are still active.
		UITweener[] tweener = go.GetComponentsInChildren<UITweener> ();
		if (tweener != null) {
			for(int i=0;i<tweener.Length;i++){
				Destroy (tweener[i]);
			}
		}
	}

	/// <summary>
	/// All action finished.reset all objects
	/// </summary>
	private void AllActionFinished()
	{
		// Destroying cloneNode removes every clone, with the looping tweens on them.
		if (cloneNode != null) {
			Destroy (cloneNode);
		}
		if (effectType == ShipEffectUIEnum.Combine) {
			effectCombineNode.SetActive (false);
			RemoveUITweenerFromGo (combineSunshineSprite.gameObject);
		} else if (effectType == ShipEffectUIEnum.Upgrade) {
			if (characterModel != null) {
				Destroy (characterModel);
			}
			// Tweens were added with AddComponent on each run, so they are removed here before the
			// nodes are deactivated. Otherwise they would pile up on the next run.
			RemoveUITweenerFromGo (upgradeSunshineSprite.gameObject);
			RemoveUITweenerFromGo (UpgradeFlyingNode);
			RemoveUITweenerFromGo (burstSpriteNode);
			RemoveUITweenerFromGo (upgradeShakeNode);
			RemoveUITweenerFromGo (upgradeNoticeNode);
			RemoveUITweenerFromGo (bottomInfoNode);
			effectUpgradeNode.SetActive (false);
			particleUpgradeNode.SetActive (false);
			burstSpriteNode.SetActive (false);
			upgradeShakeNode.SetActive (false);
			upgradeNoticeNode.SetActive (false);
			bottomInfoNode.SetActive (false);
		}

		// Resets the shared state so the next Play call starts from scratch, then hides the whole
		// effect.
		effectType = ShipEffectUIEnum.None;
		maskColliderNode.SetActive (false);
		effectPrimaryItem = null;
		virtualEffectPrimary = null;
		cloneNode = null;
		this.gameObject.SetActive (false);
	}
}
