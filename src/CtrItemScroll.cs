using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Reward shop screen. Each reward path adds boosters to GameVar and saves at once, so a grant
/// survives a crash right after the ad or offer closes.
/// </summary>
public class CtrItemScroll : MonoBehaviour {

	public GameObject MomentMessagePopObj;

	public Text review_btn_txt;
	public Text commandation_btn_txt;
	public Text facebook_btn_txt;

	private string zoneId = "";
	private string zoneIdKey = "v4vczone1";

	private int NumberOfItem_Through_AdColony;

	// Vungle's events are static: the handler leaves with this screen, so a shop of a reloaded scene does not pay twice.
	private System.Action<AdFinishedEventArgs> adFinished;

	private int get_quantity = 0;
	private int temp_quantity = 0;
	private string get_rewardkey = "";

	void Awake () {

		// Listeners are registered here as well as on the title screen, so rewards still reach
		// this screen when it is opened directly.
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setClientRewardEventListener();
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setAdpopcornOfferwallEventListener();
		
		IgaworksUnityAOS.IgaworksUnityPluginAOS.OnGetRewardInfo = mOnGetRewardInfo;
		IgaworksUnityAOS.IgaworksUnityPluginAOS.OnDidGiveRewardItemRequestResult = mOnDidGiveRewardItemRequestResult;

	}

	// Use this for initialization
	void Start () {

		refresh_info ();

		zoneId = ADCAdManager.GetZoneIdByKey (zoneIdKey);
		
		ADCAdManager.AddOnAdAvailabilityChangeMethod (OnAvailabilityChange);

		NumberOfItem_Through_AdColony = ADCAdManager.GetRegularCurrencyAmount ();
		
		// Vungle must be initialized before OnApplicationPause is called or ads will pause!
		Vungle.init ( "VUNGLE_APP_ID_PLACEHOLDER", "Test_iOS", "Test_Windows" );
		initializeEventHandlers ();

		IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.setUserId(SystemInfo.deviceUniqueIdentifier);

		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.setSensorLandscapeEnable(true);
		
		IgaworksUnityAOS.IgaworksUnityPluginAOS.OnClosedOfferwallPage = mOnClosedOfferwallPage;

		if (Advertisement.isSupported) {
			Advertisement.Initialize ("UNITY_ADS_GAME_ID_PLACEHOLDER",false);
		}

	}

	/// <summary>
	/// Shows each one-time reward button as available or already paid, from the same PlayerPrefs
	/// flags.
	/// </summary>
	void refresh_info(){

		if (PlayerPrefs.GetInt ("review", 0) == 0) {

			review_btn_txt.text = "리뷰쓰기";

		} else {
			
			review_btn_txt.text = "지급완료";

		}

		if (PlayerPrefs.GetInt ("commandation", 0) == 0) {
			
			commandation_btn_txt.text = "추천하기";
			
		} else {
			
			commandation_btn_txt.text = "지급완료";
			
		}

		if (PlayerPrefs.GetInt ("facebook", 0) == 0) {
			
			facebook_btn_txt.text = "페북가기";
			
		} else {
			
			facebook_btn_txt.text = "지급완료";
			
		}

	}

	public void channel01(){
		
		SoundManager.GetInstance.PlaySound ("button", false);

		if (Advertisement.IsReady ("girl")) {
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show ("girl",options);
		} else {
			Alert("로딩중입니다. 5초후 다시 시도하세요.");
		}

	}

	private void HandleShowResult(ShowResult result)
	{
		// Only a finished video pays; skipped or failed views give nothing.
		if (result == ShowResult.Finished) {
			SoundManager.GetInstance.PlaySound ("wear", false);
			AlertSuccess ("부스터 1개 획득");
			GameVar.ITEM ++;
			GameVar.Save();
		} else if (result == ShowResult.Skipped) {
			Debug.LogWarning("Video was skipped - Do NOT reward the player");
		} else if (result == ShowResult.Failed) {
			Debug.LogError("Video failed to show");
		}
	}


	public void channel02(){

		SoundManager.GetInstance.PlaySound ("button", false);

		if (Vungle.isAdvertAvailable ()) {
			Vungle.playAd ( ); 
		} else {
			Alert("로딩중입니다. 5초후 다시 시도하세요.");
		}
		
	}

	public void channel03(){

		SoundManager.GetInstance.PlaySound ("button", false);

		if (AdColony.IsVideoAvailable (zoneId)) {
			ADCAdManager.ShowVideoAdByZoneKey(zoneIdKey,false,false);
		} else {
			Alert("로딩중입니다. 5초후 다시 시도하세요.");
		}

	}

	public void install(){

		SoundManager.GetInstance.PlaySound ("button", false);

		// Clear leftover offerwall counts before opening it, so an earlier session's total is not
		// paid again.
		get_quantity = 0;
		temp_quantity = 0;

		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.openOfferwall ();

	}
	
	public void install01(){
		
		SoundManager.GetInstance.PlaySound ("button", false);

		TnkAd.Plugin.Instance.popupAdList("골드부스터 충전소","tnkhandler");

	}

	public void buy01(){
		
		SoundManager.GetInstance.PlaySound ("button", false);

		AndroidManager.Instance.Buy ("product_01");
		
	}
	
	public void buy02(){
		
		SoundManager.GetInstance.PlaySound ("button", false);

		AndroidManager.Instance.Buy ("product_02");
		
	}

	public void review(){

		// The review, share and social-page rewards are once per install: a PlayerPrefs flag set
		// to 1 blocks any repeat. The flag is set when the page is opened, not when the action is
		// done.
		if (PlayerPrefs.GetInt ("review", 0) == 0) {
			
			SoundManager.GetInstance.PlaySound ("button", false);

			Application.OpenURL("market://details?id=com.example.puzzlegame");
			PlayerPrefs.SetInt("review" ,1);
			GameVar.ITEM += 2;
			refresh_info();
			GameVar.Save();
			
		}

	}

	public void commandation(){

		if (PlayerPrefs.GetInt ("commandation", 0) == 0) {
			
			SoundManager.GetInstance.PlaySound ("button", false);

			AndroidManager.Instance.OnShare();
			PlayerPrefs.SetInt("commandation" ,1);
			GameVar.ITEM += 2;
			refresh_info();
			GameVar.Save();
			
		}
		
	}

	public void facebook(){

		if (PlayerPrefs.GetInt ("facebook", 0) == 0) {
			
			SoundManager.GetInstance.PlaySound ("button", false);
			
			Application.OpenURL("https://www.facebook.com/examplestudio/");
			PlayerPrefs.SetInt("facebook" ,1);
			GameVar.ITEM += 2;
			refresh_info();
			GameVar.Save();
			
		}
		
	}

	public void OnAvailabilityChange (bool availability, string zone) {
		
		if (zoneId == zone){
			
		}
	}

	// Update is called once per frame
	void Update () {

		// AdColony rewards are seen by polling its currency total each frame; each rise grants one
		// booster, however large the rise.
		if (NumberOfItem_Through_AdColony < ADCAdManager.GetRegularCurrencyAmount()) {

			GetItemPopup();
			// Re-read after granting so the same rise is not counted on the next frame.
			NumberOfItem_Through_AdColony = ADCAdManager.GetRegularCurrencyAmount();

		} 

	}

	void GetItemPopup(){

		SoundManager.GetInstance.PlaySound ("wear", false);
		AlertSuccess ("부스터 1개 획득");
		GameVar.ITEM ++;
		GameVar.Save();

	}


	// Handle initializing the application when it starts pausing, resuming.
	// Vungle's onPause will cause it to pause sound APIs and video playback.
	// Equally onResume will resume the sound APIs but will not continue
	// playback, that's for you to do as the user may not have wanted to resume
	// video for example if safe ads are playing or its a rewarded video.
	void OnApplicationPause (bool pauseStatus) {
		if (pauseStatus) {
			Vungle.onPause ();
		} else {
			Vungle.onResume ();
		}
	}
	
	void OnDestroy () {
		Vungle.onAdFinishedEvent -= adFinished;
	}

	void initializeEventHandlers () {
		// Started ad.
		Vungle.onAdStartedEvent += () => {
		};
		// Finished ad: reward the player.
		Vungle.onAdFinishedEvent += adFinished = (AdFinishedEventArgs args) => {
			SoundManager.GetInstance.PlaySound ("wear", false);
			AlertSuccess ("부스터 1개 획득");
			GameVar.ITEM ++;
			GameVar.Save();
		};
		// Update this function to receive callbacks when an ad becomes available to play or stops being available.
		Vungle.adPlayableEvent += (bool adPlayable) => {
		};
		// The Vungle native plugin also logs info, use this function to receive it in case you want to.
		Vungle.onLogEvent += (string log) => {    
		};
	}

	private void mOnGetRewardInfo(string campaignkey, string campaignname, string quantity, string cv, string rewardkey){

		// Offerwall rewards may arrive as several callbacks; quantities add up until the server
		// confirms. Two callbacks of "3" and "2" give get_quantity 5, and the later popup says 5.
		get_quantity += int.Parse (quantity);
		// Copied for the popup text because get_quantity is cleared in the confirmation handler.
		temp_quantity = get_quantity;
		
		// Reports the grant to the Adpopcorn server; its result arrives in
		// mOnDidGiveRewardItemRequestResult.
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.didGiveRewardItem (cv, rewardkey);//아이템 지급처리정보를 서버로 실시간 동기화, if(determineServerSideAdpopcornRewardItemSave is false)
	}
	
	private void mOnDidGiveRewardItemRequestResult(bool isSuccess, string rewardkey){
		
		// A failed or repeated result for the same reward key grants nothing, so one confirmation
		// cannot pay twice and a failed one pays nothing.
		if (isSuccess && get_rewardkey != rewardkey) {
			
			get_rewardkey = rewardkey;
			
			SoundManager.GetInstance.PlaySound ("wear", false);
			AlertSuccess ("골드 부스터 " + temp_quantity + "개 획득");
			GameVar.GOLD_ITEM += get_quantity;
			
			get_quantity = 0;
			GameVar.Save();
		}
	}
	
	/// <summary>
	/// Fetches pending rewards when the offerwall closes; each one arrives through
	/// mOnGetRewardInfo.
	/// </summary>
	private void mOnClosedOfferwallPage(){
		
		//getClientPendingRewardItems는 보류된 리워드 목록을 가지고 오지만.
		//서버 설정에 따라 보류된 리워드없이 바로지급되는 경우도 있을수 있습니다.
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adpopcorn.getClientPendingRewardItems();
	}

	/// <summary>
	/// A message shows only if the popup is hidden; while one is visible, a new message is dropped,
	/// not queued.
	/// </summary>
	void Alert(string s){
		
		if(!MomentMessagePopObj.activeSelf){
			
			SoundManager.GetInstance.PlaySound("not_money",false);

			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
			
		}
		
	}
	
	void AlertSuccess(string s){
		
		if(!MomentMessagePopObj.activeSelf){
			
			SoundManager.GetInstance.PlaySound("wear",false);

			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", s);
			
		}
		
	}

}
