/*
 * Runs the main play scene. Screen touches either open outfit customisation for a tapped member or
 * earn money, and timed events run in the background. Start loads an interstitial ad, lays out the
 * members, caches the coin spawn points and launches coroutines for automatic earning, allowance
 * requests, a periodic notice and the offline reward. Earning always goes through TouchLogic,
 * which adds to GameVar.Money from the unlocked tiers and any booster and, on the earning screen,
 * launches coin prefabs. The flags OnEarning, OnRoom and GameVar.OnSelectiong, plus the Back
 * overlay, decide which touches count. Public methods wired to buttons open and close the panels,
 * and state is shared with other scripts through static GameVar fields and PlayerPrefs.
 */
using System;
using System.Collections;
using GoogleMobileAds.Api;
using IgaworksUnityAOS;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start, Update and LateUpdate. The public methods that take a string parse it as an
/// int, so buttons pass their numbers as text.
/// </summary>
public class TouchManager : MonoBehaviour
{
	public Camera MainCamera;

	public GameObject Profile_Front;

	public GameObject Profile_Left01;

	public GameObject Profile_Left02;

	public GameObject Profile_Right01;

	public GameObject Profile_Right02;

	public GameObject TotalScroll;

	public Animation Ani_BlackBG;

	public Animation Ani_BlackBG01;

	private Transform t_TotalScroll;

	public GameObject CustimUI;

	/// <summary>
	/// True while the earning screen is open. Update then sends every new touch to TouchLogic
	/// instead of member selection. main_ui case 1 sets it and earning_out clears it.
	/// </summary>
	private bool OnEarning;

	/// <summary>
	/// True while the room screen is open. It blocks member selection in Update until room_out
	/// clears it.
	/// </summary>
	private bool OnRoom;

	public GameObject tpPoint01;

	public GameObject tpPoint02;

	public GameObject tpPoint03;

	public GameObject tpPoint04;

	public GameObject tpPoint05;

	/// <summary>
	/// World positions of the five coin spawn points. Start copies x and y from tpPoint01..05 and
	/// forces z to -951, and TouchLogic spawns tier N's coin at point N.
	/// </summary>
	private Vector3 v_tpPoint01;

	private Vector3 v_tpPoint02;

	private Vector3 v_tpPoint03;

	private Vector3 v_tpPoint04;

	private Vector3 v_tpPoint05;

	public GameObject Coin;

	public GameObject Coin01;

	public GameObject Coin02;

	public GameObject Coin03;

	public GameObject Coin04;

	/// <summary>
	/// Holds only the most recently spawned coin, long enough to push it; earlier coins are not
	/// tracked here.
	/// </summary>
	private GameObject CoinPref;

	public tk2dTextMesh money_txt;

	public GameObject earning_btn_group;

	public GameObject room_btn_group;

	public GameObject StarGroup;

	public GameObject main_ui_group;

	public Transform t_earning_page;

	public Transform t_room_page;

	public Text EarnText;

	/// <summary>
	/// Kept as a field between calls. TouchLogic overwrites it only when at least one TONGRO flag
	/// is set, so with none set the previous value is reused.
	/// </summary>
	private long amount_earn;

	/// <summary>
	/// Scratch vector for moving the floating earn text. LateUpdate and TouchLogic each fill all
	/// three parts before assigning it.
	/// </summary>
	private Vector3 tempeffect;

	/// <summary>
	/// Transform of EarnText, cached in Start. TouchLogic snaps it to y = TextStartPointY, and
	/// LateUpdate raises it until it passes y 680.
	/// </summary>
	private Transform t_up;

	public GameObject MomentMessagePopObj;

	public TextMesh BoosterText;

	public TextMesh ItemNumText;

	public TextMesh CounterText;

	public TextMesh BoosterTextG;

	public TextMesh ItemNumTextG;

	public TextMesh CounterTextG;

	public tk2dSprite button01_sprite;

	public tk2dSprite button02_sprite;

	public tk2dSprite button03_sprite;

	public tk2dSprite button04_sprite;

	public tk2dSprite button05_sprite;

	public tk2dSprite button06_sprite;

	public tk2dSprite button07_sprite;

	public GameObject LeftScrollBG;

	public GameObject RightScrollBG;

	public GameObject RightScrollBG01;

	public GameObject UpgradeScroll;

	public GameObject ItemScroll;

	public GameObject x_upgrade_btn;

	public GameObject Back;

	public GameObject WasteObj;

	public GameObject MissionObj;

	public GameObject GivePop;

	public GameObject NoticePop;

	public GameObject[] Girls = new GameObject[5];

	public GameObject front_phone;

	public GameObject left01_phone;

	public GameObject left02_phone;

	public GameObject right01_phone;

	public GameObject right02_phone;

	/// <summary>
	/// Created and loaded once in Start. LateUpdate shows it on any frame where it reports loaded
	/// and GameVar.NO_ADS is false.
	/// </summary>
	private InterstitialAd interstitial;

	public GameObject sangin;

	/// <summary>
	/// Countdown label found under the sangin object in Start. It is set only when
	/// GameVar.SANGIN_COUNTER was true at that moment, and bomul_count writes to it.
	/// </summary>
	private tk2dTextMesh sangin_time;

	/// <summary>
	/// Last 1..99 roll made by SanginStart; only values above 75 trigger the notice.
	/// </summary>
	private int roll;

	/// <summary>
	/// The customisation rect being positioned now. custom_ui sets it and SetLeftRightPosition
	/// moves it.
	/// </summary>
	private Transform aTr;

	/// <summary>
	/// Target local position for the rect. x starts as the side offset (-278 or 278) from
	/// SetCustomScrolls or SetXPosition, then SetLeftRightPosition overwrites all three parts, so x
	/// must be reset before each layout.
	/// </summary>
	private Vector3 aPos;

	public GameObject EarningBG;

	public GameObject RoomBG;

	public GameObject fill;

	public CtrAddFunction aCtrAddFunction;

	private Texture t;

	private Vector3 temp;

	public TextMesh perfor_txt;

	public GameObject cut01;

	public GameObject cut02;

	private string pre_top = string.Empty;

	/// <summary>
	/// Each vector has y -1 and x between -8 and 8, and it is scaled by 1000 when applied, so a
	/// coin is pushed mostly sideways and slightly down; z is dropped by the 2D force.
	/// </summary>
	private Vector3[] coin_pos = new Vector3[7]
	{
		new Vector3(2f, -1f, 0f),
		new Vector3(8f, -1f, 0f),
		new Vector3(5f, -1f, 0f),
		new Vector3(0f, -1f, 0f),
		new Vector3(-6f, -1f, 0f),
		new Vector3(-7f, -1f, 0f),
		new Vector3(-8f, -1f, 0f)
	};

	/// <summary>
	/// World y where the earn text restarts on each earning. At LateUpdate's 400 units per second
	/// it reaches the 680 stop in about (680 - 250) / 400 = 1.075 s.
	/// </summary>
	private float TextStartPointY = 250f;

	/// <summary>
	/// Seconds left on the x10 booster. CountDown lowers it each second and restores 10 when it
	/// ends; countG does the same for the x100 booster.
	/// </summary>
	private int count = 10;

	private int countG = 10;

	private Color none_clicked_color = new Color(255f, 255f, 255f, 255f);

	private Color clicked_color = new Color(0f, 258f, 128f, 255f);

	/// <summary>
	/// Seconds shown on the sangin countdown. bomul_count lowers it each second and puts it back to
	/// 15 when it reaches 0.
	/// </summary>
	private int sangin_seconds = 15;

	/// <summary>
	/// Side of the customisation rect: true for front, right01 and right02 (rect on the left),
	/// false for left01 and left02. SetLeftRightPosition widens outward toward that side.
	/// </summary>
	private bool aLeft = true;

	/// <summary>
	/// Low-performance throttles, one per tier. Each skips three coin spawns, spawns on the fourth
	/// call, then resets to 3.
	/// </summary>
	private int adjust01 = 3;

	private int adjust02 = 3;

	private int adjust03 = 3;

	private int adjust04 = 3;

	private int adjust05 = 3;

	/// <summary>
	/// When true, every earning spawns one coin per unlocked tier. performance() toggles it; when
	/// it is false the adjust counters thin coins to one in four.
	/// </summary>
	private bool HIGH_PERFORMANCE = true;

	private int jisu_plus = 26;

	/// <summary>
	/// Member key of a pending call-back (front, left01, right01, left02 or right02), or empty when
	/// there is none. ring sets it, and give_yes (on payment) and give_no clear it.
	/// </summary>
	private string who = string.Empty;

	/// <summary>
	/// True while ring waits out its 4.5 s delay, so a second ring in that window is refused with a
	/// message.
	/// </summary>
	private bool RINGING;

	/// <summary>
	/// Allowance prices by tier. The price used belongs to the highest tier unlocked, as long as
	/// the tiers are unlocked in order from 01; a call-back in ring costs ten times the same price.
	/// </summary>
	private long claim_price01 = 300000L;

	private long claim_price02 = 5000000L;

	private long claim_price03 = 50000000L;

	private long claim_price04 = 800000000L;

	private long claim_price05 = 50000000000L;

	/// <summary>
	/// Price of the popup now on GivePop, shared by GiveStart and ring. give_yes charges exactly
	/// this amount, so a later request overwrites the price of an unanswered one.
	/// </summary>
	private long result_claim_price;

	/// <summary>
	/// Wait in seconds before GiveStart's next roll: 60 after a shown request, 0.1 after an absent
	/// member is picked.
	/// </summary>
	private float time = 60f;

	private int asking_girl;

	/// <summary>
	/// Parsed from end_time in CheckNoneConectingTimeReward and compared with now to size the
	/// offline reward.
	/// </summary>
	private DateTime last_end_time;

    private void Start()
    {
		// Begins a plugin session. OnApplicationPause ends and restarts it as the app leaves and
		// returns to the foreground.
		IgaworksUnityPluginAOS.Common.startSession();
        // One interstitial is created here and its load requested; LateUpdate shows it once it
        // reports loaded.
        interstitial = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
		// Members and phone icons are laid out from GameVar before any touch can read them.
		SetGirls();
		// Only x and y come from the spawn markers; z is forced to -951 for every point.
		v_tpPoint01.x = tpPoint01.transform.position.x;
		v_tpPoint01.y = tpPoint01.transform.position.y;
		v_tpPoint01.z = -951f;
		v_tpPoint02.x = tpPoint02.transform.position.x;
		v_tpPoint02.y = tpPoint02.transform.position.y;
		v_tpPoint02.z = -951f;
		v_tpPoint03.x = tpPoint03.transform.position.x;
		v_tpPoint03.y = tpPoint03.transform.position.y;
		v_tpPoint03.z = -951f;
		v_tpPoint04.x = tpPoint04.transform.position.x;
		v_tpPoint04.y = tpPoint04.transform.position.y;
		v_tpPoint04.z = -951f;
		v_tpPoint05.x = tpPoint05.transform.position.x;
		v_tpPoint05.y = tpPoint05.transform.position.y;
		v_tpPoint05.z = -951f;
		// Cached so that LateUpdate and TouchLogic can move the earn text every frame without a
		// lookup.
		t_up = EarnText.transform;
		// The booster stock labels start from GameVar, and the counters start from their 10-second
		// values.
		ItemNumText.text = "X " + GameVar.ITEM;
		ItemNumTextG.text = "X " + GameVar.GOLD_ITEM;
		CounterText.text = string.Empty + count;
		CounterTextG.text = string.Empty + countG;
		t_TotalScroll = TotalScroll.transform;
		// The offline reward runs once, a quarter second in. The other three coroutines are
		// started by name and loop forever.
		StartCoroutine(CheckNoneConectingTimeReward());
		StartCoroutine("AutoEarn");
		StartCoroutine("GiveStart");
		StartCoroutine("SanginStart");
		// The sangin countdown appears only if GameVar.SANGIN_COUNTER was set when the scene
		// loaded. bomul_count then ticks every second, first after one second.
		if (GameVar.SANGIN_COUNTER)
		{
			sangin.SetActive(true);
			sangin_time = sangin.transform.FindChild("txt").GetComponent<tk2dTextMesh>();
			InvokeRepeating("bomul_count", 1f, 1f);
		}
		// The smile and dance unlock notices each show once: the PlayerPrefs flag is set to 1 so
		// later launches skip them. If both are new, the dance text is sent last to the same
		// popup.
		if (PlayerPrefs.GetInt("smile", 0) == 0 && GameVar.SMAILE)
		{
			PlayerPrefs.SetInt("smile", 1);
			SoundManager.GetInstance.PlaySound("wear");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", "이제 멤버들이 잘 웃습니다.");
		}
		if (PlayerPrefs.GetInt("dance", 0) == 0 && GameVar.DANCE)
		{
			PlayerPrefs.SetInt("dance", 1);
			SoundManager.GetInstance.PlaySound("wear");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", "이제 멤버들이 춤을 춥니다.");
		}
	}

	private IEnumerator AutoEarn()
	{
		while (true)
		{
			// The interval drops by 0.05 s per AUTO_LEVEL from 4.05 s: level 1 gives 4.0 s and
			// level 21 gives 3.0 s. Each tick earns as a touch would, even off the earning screen,
			// where only the money is added.
			yield return new WaitForSeconds(4.05f - GameVar.AUTO_LEVEL * 0.05f);
			TouchLogic();
		}
	}

	private IEnumerator SanginStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(60f);
			// Random.Range with int bounds excludes the top, so roll is 1..99. The notice fires on
			// 76..99, a 24 in 99 chance each minute.
			roll = UnityEngine.Random.Range(1, 100);
			if (roll > 75)
			{
				SoundManager.GetInstance.PlaySound("hello");
				NoticePop.SetActive(true);
				NoticePop.SendMessage("SetText", "길거리에 있는 보석공장에서 사장님을 찾습니다. 어서 가보세요.");
				GameVar.SANGIN_ACTIVITY = true;
			}
		}
	}

	private void bomul_count()
	{
		// Ticks once a second from InvokeRepeating. At 0 it clears the counter flag and the named
		// item, resets to 15 and hides the display.
		sangin_seconds--;
		sangin_time.text = string.Empty + sangin_seconds;
		if (sangin_seconds == 0)
		{
			GameVar.SANGIN_COUNTER = false;
			GameVar.BOMUL_NAME = string.Empty;
			sangin_seconds = 15;
			sangin.SetActive(false);
		}
	}

	private void LateUpdate()
	{
		// Checked every frame, so the ad appears as soon as loading completes, whatever screen is
		// open.
		if (!GameVar.NO_ADS && interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		// Refreshed every frame with thousands separators ("n0"), so any change to GameVar.Money
		// shows within one frame.
		money_txt.text = string.Empty + GameVar.Money.ToString("n0");
		// Once the earn text is above y 680 it stays there until TouchLogic resets it.
		if (t_up.position.y > 680f)
		{
			return;
		}
		// Rises 400 world units per second; smoothDeltaTime evens out spikes in frame time.
		tempeffect.y = t_up.position.y + 400f * Time.smoothDeltaTime;
		tempeffect.x = t_up.position.x;
		tempeffect.z = t_up.position.z;
		t_up.position = tempeffect;
	}

	/// <summary>
	/// The Girls order here is front, left01, right01, left02, right02, and the SetTouchGirls and
	/// asking_girl numbering follow the same order. A phone icon is shown only for a slot within GIRL_NUMBER
	/// whose member is absent. Dance wins over smile, since the dance branch requires smile as
	/// well.
	/// </summary>
	private void SetGirls()
	{
		// Each slot's visibility follows its GameVar flag. This also undoes SetTouchGirls, which
		// leaves only the selected member visible.
		Girls[0].SetActive(GameVar.GIRL_FRONT);
		Girls[1].SetActive(GameVar.GIRL_LEFT01);
		Girls[2].SetActive(GameVar.GIRL_RIGHT01);
		Girls[3].SetActive(GameVar.GIRL_LEFT02);
		Girls[4].SetActive(GameVar.GIRL_RIGHT02);
		// The phone icon of a slot past GIRL_NUMBER is left in whatever state it already has.
		if (GameVar.GIRL_NUMBER >= 1)
		{
			front_phone.SetActive(!GameVar.GIRL_FRONT);
		}
		if (GameVar.GIRL_NUMBER >= 2)
		{
			left01_phone.SetActive(!GameVar.GIRL_LEFT01);
		}
		if (GameVar.GIRL_NUMBER >= 3)
		{
			right01_phone.SetActive(!GameVar.GIRL_RIGHT01);
		}
		if (GameVar.GIRL_NUMBER >= 4)
		{
			left02_phone.SetActive(!GameVar.GIRL_LEFT02);
		}
		if (GameVar.GIRL_NUMBER >= 5)
		{
			right02_phone.SetActive(!GameVar.GIRL_RIGHT02);
		}
		if (GameVar.SMAILE && !GameVar.DANCE)
		{
			// The same controller is loaded once for each of the five members. The smile and dance
			// branches exclude each other, and with neither flag set the animators keep their
			// current controllers.
			Girls[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_smile") as RuntimeAnimatorController;
			Girls[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_smile") as RuntimeAnimatorController;
			Girls[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_smile") as RuntimeAnimatorController;
			Girls[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_smile") as RuntimeAnimatorController;
			Girls[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_smile") as RuntimeAnimatorController;
		}
		if (GameVar.SMAILE && GameVar.DANCE)
		{
			Girls[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_dance") as RuntimeAnimatorController;
			Girls[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_dance") as RuntimeAnimatorController;
			Girls[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_dance") as RuntimeAnimatorController;
			Girls[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_dance") as RuntimeAnimatorController;
			Girls[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_dance") as RuntimeAnimatorController;
		}
	}

	private void SetTouchGirls(string girl_name)
	{
		// Only the tapped member and her profile stay visible, and the profile label shows her
		// annoyance level from GameVar as a percentage. A name matching none of the five changes
		// nothing.
		if (girl_name.Equals("Rana_front"))
		{
			Girls[0].SetActive(true);
			Girls[1].SetActive(false);
			Girls[2].SetActive(false);
			Girls[3].SetActive(false);
			Girls[4].SetActive(false);
			Profile_Front.SetActive(true);
			Profile_Front.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_FRONT_JISU + "%";
			Profile_Left01.SetActive(false);
			Profile_Right01.SetActive(false);
			Profile_Left02.SetActive(false);
			Profile_Right02.SetActive(false);
		}
		else if (girl_name.Equals("Rana_left01"))
		{
			Girls[0].SetActive(false);
			Girls[1].SetActive(true);
			Girls[2].SetActive(false);
			Girls[3].SetActive(false);
			Girls[4].SetActive(false);
			Profile_Front.SetActive(false);
			Profile_Left01.SetActive(true);
			Profile_Left01.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_LEFT01_JISU + "%";
			Profile_Right01.SetActive(false);
			Profile_Left02.SetActive(false);
			Profile_Right02.SetActive(false);
		}
		else if (girl_name.Equals("Rana_right01"))
		{
			Girls[0].SetActive(false);
			Girls[1].SetActive(false);
			Girls[2].SetActive(true);
			Girls[3].SetActive(false);
			Girls[4].SetActive(false);
			Profile_Front.SetActive(false);
			Profile_Left01.SetActive(false);
			Profile_Right01.SetActive(true);
			Profile_Right01.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_RIGHT01_JISU + "%";
			Profile_Left02.SetActive(false);
			Profile_Right02.SetActive(false);
		}
		else if (girl_name.Equals("Rana_left02"))
		{
			Girls[0].SetActive(false);
			Girls[1].SetActive(false);
			Girls[2].SetActive(false);
			Girls[3].SetActive(true);
			Girls[4].SetActive(false);
			Profile_Front.SetActive(false);
			Profile_Left01.SetActive(false);
			Profile_Right01.SetActive(false);
			Profile_Left02.SetActive(true);
			Profile_Left02.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_LEFT02_JISU + "%";
			Profile_Right02.SetActive(false);
		}
		else if (girl_name.Equals("Rana_right02"))
		{
			Girls[0].SetActive(false);
			Girls[1].SetActive(false);
			Girls[2].SetActive(false);
			Girls[3].SetActive(false);
			Girls[4].SetActive(true);
			Profile_Front.SetActive(false);
			Profile_Left01.SetActive(false);
			Profile_Right01.SetActive(false);
			Profile_Left02.SetActive(false);
			Profile_Right02.SetActive(true);
			Profile_Right02.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_RIGHT02_JISU + "%";
		}
	}

	private void SetCustomScrolls()
	{
		// Needs GameVar.t_SelectedGirl set first, as Update does. front, right01 and right02 get
		// the left background and x -278; left01 and left02 get the right background and x 278.
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			aLeft = true;
			aPos.x = -278f;
			LeftScrollBG.SetActive(true);
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			aLeft = true;
			aPos.x = -278f;
			LeftScrollBG.SetActive(true);
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			aLeft = true;
			aPos.x = -278f;
			LeftScrollBG.SetActive(true);
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			aLeft = false;
			aPos.x = 278f;
			RightScrollBG.SetActive(true);
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			aLeft = false;
			aPos.x = 278f;
			RightScrollBG.SetActive(true);
		}
	}

	private void SetXPosition()
	{
		// Resets only aPos.x to the same base offsets as SetCustomScrolls and leaves the
		// backgrounds and aLeft alone. custom_ui relies on this, because SetLeftRightPosition
		// leaves a widened x in aPos.
		if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_front"))
		{
			aPos.x = -278f;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right01"))
		{
			aPos.x = -278f;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_right02"))
		{
			aPos.x = -278f;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left01"))
		{
			aPos.x = 278f;
		}
		else if (GameVar.t_SelectedGirl.gameObject.name.Equals("Rana_left02"))
		{
			aPos.x = 278f;
		}
	}

	private void Update()
	{
		// Each finger that starts a touch this frame is handled on its own, so two new touches on
		// the earning screen earn twice.
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			if (touch.phase == TouchPhase.Began)
			{
				// A 2D raycast with a zero direction works as a point test: it hits the collider
				// under the touch's world position, if there is one.
				RaycastHit2D hit = Physics2D.Raycast(MainCamera.ScreenToWorldPoint(Input.GetTouch(i).position), Vector2.zero);
				// Selection is allowed only from the plain main view: not earning, not in a room,
				// no member already selected, no Back overlay and neither popup open.
				if (!OnEarning && !GameVar.OnSelectiong && !Back.activeSelf && !OnRoom && !GameVar.GIVEPOP && !GameVar.NOTICEPOP)
				{
					// A hit counts as a member when its object name is longer than four characters
					// and starts with Rana, as all five member names do.
					if (hit.transform && hit.transform.gameObject.name.Length > 4 && hit.transform.gameObject.name.Substring(0, 4).Equals("Rana"))
					{
						GirlSound();
						// The flag and the selected transform must be set before SetCustomScrolls
						// and custom_ui, which read GameVar.t_SelectedGirl. The hair tab opens
						// first.
						GameVar.OnSelectiong = true;
						GameVar.t_SelectedGirl = hit.transform;
						SetCustomScrolls();
						custom_ui("1");
						CustimUI.SetActive(true);
						SetCustomButton(1);
						main_ui_group.SetActive(false);
						SetTouchGirls(GameVar.t_SelectedGirl.gameObject.name);
					}
				}
				else if (OnEarning && !Back.activeSelf)
				{
					// On the earning screen any new touch earns, whether or not it hits anything,
					// unless an overlay with Back is open.
					TouchLogic();
				}
			}
		}
	}

	private void GirlSound()
	{
		// Range(1, 4) gives 1..3, so girl01, girl02 or girl03 plays.
		SoundManager.GetInstance.PlaySound("girl0" + UnityEngine.Random.Range(1, 4));
	}

	private void SetCustomButton(int i)
	{
		// aPos.x is reset here, so each custom_ui call lays out from the base offset. Button i
		// gets clicked_color and the other six get none_clicked_color; an i outside 1..7 leaves
		// all seven unhighlighted.
		SetXPosition();
		button01_sprite.color = ((i != 1) ? none_clicked_color : clicked_color);
		button02_sprite.color = ((i != 2) ? none_clicked_color : clicked_color);
		button03_sprite.color = ((i != 3) ? none_clicked_color : clicked_color);
		button04_sprite.color = ((i != 4) ? none_clicked_color : clicked_color);
		button05_sprite.color = ((i != 5) ? none_clicked_color : clicked_color);
		button06_sprite.color = ((i != 6) ? none_clicked_color : clicked_color);
		button07_sprite.color = ((i != 7) ? none_clicked_color : clicked_color);
	}

	public void custom_ui(string i)
	{
		// While GameVar.ING_PRE is set, tab changes are refused with a sound and a message, and
		// nothing moves.
		if (!GameVar.ING_PRE)
		{
			// int.Parse throws on text that is not a whole number. Values outside 1..7 only
			// recolour the buttons and leave the rects as they are.
			SetCustomButton(int.Parse(i));
			switch (int.Parse(i))
			{
			case 1:
				// Each case shows exactly one of the seven item rects, makes it aTr and then
				// positions it; all seven children are looked up by name each time.
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("HairRect");
				SetLeftRightPosition();
				break;
			case 2:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("TopRect");
				SetLeftRightPosition();
				break;
			case 3:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("BottomRect");
				SetLeftRightPosition();
				break;
			case 4:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("SocksRect");
				SetLeftRightPosition();
				break;
			case 5:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("ShoesRect");
				SetLeftRightPosition();
				break;
			case 6:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(true);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
				aTr = t_TotalScroll.FindChild("BikiniRect");
				SetLeftRightPosition();
				break;
			case 7:
				t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
				t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(true);
				aTr = t_TotalScroll.FindChild("FaceRect");
				SetLeftRightPosition();
				break;
			}
		}
		else
		{
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", "입어보기 중입니다.");
		}
	}

	private void SetLeftRightPosition()
	{
		// The first write puts the rect at the base x while keeping its own y and z.
		aPos.y = aTr.localPosition.y;
		aPos.z = aTr.localPosition.z;
		aTr.localPosition = aPos;
		float realscreenH = Screen.height;
		float realscreenW = Screen.width;
		// Screen width in units of a 640-high screen, minus a 960-wide reference; half of the
		// surplus is pushed outward. For 1920x1080: 640 x 1.778 = 1137.8, surplus 177.8, so a left
		// rect ends at -278 - 88.9 = -366.9. A 4:3 screen gives 853.3 - 960 = -106.7, which pulls
		// a left rect in to -224.7.
		float acalScreenWd = 640f * (realscreenW / realscreenH);
		acalScreenWd -= 960f;
		aPos = aTr.localPosition;
		if (aLeft)
		{
			aPos.x -= acalScreenWd / 2f;
			aTr.localPosition = aPos;
		}
		else
		{
			aPos.x += acalScreenWd / 2f;
			aTr.localPosition = aPos;
		}
	}

	public void x_custom()
	{
		if (!GameVar.ING_PRE)
		{
			// SetGirls brings back every present member that SetTouchGirls hid, and clearing
			// OnSelectiong lets Update select again. It is refused while ING_PRE is set, as in
			// custom_ui.
			SetGirls();
			GameVar.OnSelectiong = false;
			t_TotalScroll.FindChild("HairRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("TopRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("BottomRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("SocksRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("ShoesRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("BikiniRect").gameObject.SetActive(false);
			t_TotalScroll.FindChild("FaceRect").gameObject.SetActive(false);
			CustimUI.gameObject.SetActive(false);
			main_ui_group.SetActive(true);
			LeftScrollBG.SetActive(false);
			RightScrollBG.SetActive(false);
			RightScrollBG01.SetActive(false);
			Profile_Front.SetActive(false);
			Profile_Left01.SetActive(false);
			Profile_Right01.SetActive(false);
			Profile_Left02.SetActive(false);
			Profile_Right02.SetActive(false);
		}
		else
		{
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", "입어보기 중입니다.");
		}
	}

	public void main_ui(string i)
	{
		// int.Parse throws on text that is not numeric; numbers outside 1..5 do nothing.
		switch (int.Parse(i))
		{
		case 1:
			SoundManager.GetInstance.PlaySound("button");
			EarningBG.SetActive(true);
			EarnText.gameObject.SetActive(true);
			Ani_BlackBG.PlayQueued("bg_ani");
			// Setting OnEarning makes touches earn. Both booster flags are cleared, so earnings
			// start without a multiplier.
			OnEarning = true;
			GameVar.BOOSTER_TIME = false;
			GameVar.GOLD_BOOSTER_TIME = false;
			earning_btn_group.SetActive(true);
			main_ui_group.SetActive(false);
			aCtrAddFunction.Hide();
			break;
		case 2:
			// Cases 2 and 5 open overlays with Back shown. This blocks member selection and
			// earning touches in Update until x_upgrade hides them.
			WasteObj.SetActive(true);
			x_upgrade_btn.SetActive(true);
			RightScrollBG01.SetActive(true);
			Back.SetActive(true);
			break;
		case 3:
			SoundManager.GetInstance.PlaySound("button");
			RoomBG.SetActive(true);
			Ani_BlackBG01.PlayQueued("bg_ani");
			OnRoom = true;
			room_btn_group.SetActive(true);
			main_ui_group.SetActive(false);
			aCtrAddFunction.Hide();
			break;
		case 4:
			// Loads StreetScene with a half-second fade to black.
			AutoFade.LoadLevel("StreetScene", 0.5f, 0f, Color.black);
			break;
		case 5:
			MissionObj.SetActive(true);
			x_upgrade_btn.SetActive(true);
			RightScrollBG01.SetActive(true);
			Back.SetActive(true);
			fill.SetActive(false);
			break;
		}
	}

	private void TouchLogic()
	{
		// Tiers are tested from 05 down, and each branch has the terms of all lower tiers, so the
		// sum covers tier 01 up to the highest flag set. Example: with TONGRO_02 the highest,
		// PVC01_LEVEL 3 at 10 each and PVC02_LEVEL 2 at 50 each give 30 + 100 = 130.
		if (GameVar.TONGRO_05)
		{
			amount_earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01 + GameVar.PVC02_LEVEL * GameVar.get_swing_money_pvc02 + GameVar.PVC03_LEVEL * GameVar.get_swing_money_pvc03 + GameVar.PVC04_LEVEL * GameVar.get_swing_money_pvc04 + GameVar.PVC05_LEVEL * GameVar.get_swing_money_pvc05;
		}
		else if (GameVar.TONGRO_04)
		{
			amount_earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01 + GameVar.PVC02_LEVEL * GameVar.get_swing_money_pvc02 + GameVar.PVC03_LEVEL * GameVar.get_swing_money_pvc03 + GameVar.PVC04_LEVEL * GameVar.get_swing_money_pvc04;
		}
		else if (GameVar.TONGRO_03)
		{
			amount_earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01 + GameVar.PVC02_LEVEL * GameVar.get_swing_money_pvc02 + GameVar.PVC03_LEVEL * GameVar.get_swing_money_pvc03;
		}
		else if (GameVar.TONGRO_02)
		{
			amount_earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01 + GameVar.PVC02_LEVEL * GameVar.get_swing_money_pvc02;
		}
		else if (GameVar.TONGRO_01)
		{
			amount_earn = GameVar.PVC01_LEVEL * GameVar.get_swing_money_pvc01;
		}
		// The x10 booster is checked first. booster and booster_gold never start while the other
		// runs, so at most one multiplier applies: 130 becomes 1,300 under x10 or 13,000 under
		// x100.
		if (GameVar.BOOSTER_TIME)
		{
			amount_earn *= 10;
		}
		else if (GameVar.GOLD_BOOSTER_TIME)
		{
			amount_earn *= 100;
		}
		// Money is added whatever screen is open. Sound, floating text and coins follow only when
		// EarningBG is active, so AutoEarn earns silently in the background.
		GameVar.Money += amount_earn;
		if (EarningBG.activeSelf)
		{
			SoundManager.GetInstance.PlaySound("coin");
			EarnText.text = "+" + amount_earn;
			// The floating text restarts at TextStartPointY, keeping its x and z, and LateUpdate
			// lifts it again.
			tempeffect.y = TextStartPointY;
			tempeffect.x = t_up.position.x;
			tempeffect.z = t_up.position.z;
			t_up.position = tempeffect;
			// Each unlocked tier spawns its own coin prefab at its own point, from Coin at point
			// 01 up to Coin04 at point 05.
			if (GameVar.TONGRO_01)
			{
				if (!HIGH_PERFORMANCE)
				{
					// In low-performance mode adjust01 counts 3, 2, 1, 0 across calls; the fourth
					// call spawns and refills it, giving one coin per four earnings.
					if (adjust01 <= 0)
					{
						CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin, v_tpPoint01, Quaternion.identity);
						// coin_pos holds seven fixed launch directions. Random.Range(0, coin_pos.Length) picks
						// one of them, since the int upper bound is exclusive.
						CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
						adjust01 = 3;
					}
					else
					{
						adjust01--;
					}
				}
				else
				{
					CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin, v_tpPoint01, Quaternion.identity);
					CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
				}
			}
			if (GameVar.TONGRO_02)
			{
				if (!HIGH_PERFORMANCE)
				{
					if (adjust02 <= 0)
					{
						CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin01, v_tpPoint02, Quaternion.identity);
						CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
						adjust02 = 3;
					}
					else
					{
						adjust02--;
					}
				}
				else
				{
					CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin01, v_tpPoint02, Quaternion.identity);
					CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
				}
			}
			if (GameVar.TONGRO_03)
			{
				if (!HIGH_PERFORMANCE)
				{
					if (adjust03 <= 0)
					{
						CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin02, v_tpPoint03, Quaternion.identity);
						CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
						adjust03 = 3;
					}
					else
					{
						adjust03--;
					}
				}
				else
				{
					CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin02, v_tpPoint03, Quaternion.identity);
					CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
				}
			}
			if (GameVar.TONGRO_04)
			{
				if (!HIGH_PERFORMANCE)
				{
					if (adjust04 <= 0)
					{
						CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin03, v_tpPoint04, Quaternion.identity);
						CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
						adjust04 = 3;
					}
					else
					{
						adjust04--;
					}
				}
				else
				{
					CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin03, v_tpPoint04, Quaternion.identity);
					CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
				}
			}
			// Tier 05 is last, so returning here without it skips nothing else.
			if (!GameVar.TONGRO_05)
			{
				return;
			}
			if (!HIGH_PERFORMANCE)
			{
				if (adjust05 <= 0)
				{
					CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin04, v_tpPoint05, Quaternion.identity);
					CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
					adjust05 = 3;
				}
				else
				{
					adjust05--;
				}
			}
			else
			{
				CoinPref = (GameObject)UnityEngine.Object.Instantiate(Coin04, v_tpPoint05, Quaternion.identity);
				CoinPref.GetComponent<Rigidbody2D>().AddForce(coin_pos[UnityEngine.Random.Range(0, coin_pos.Length)] * 1000f);
			}
		}
	}

	private void earn()
	{
	}

	public void booster()
	{
		// Does nothing while either booster runs, which keeps the two multipliers from
		// overlapping.
		if (!GameVar.BOOSTER_TIME && !GameVar.GOLD_BOOSTER_TIME)
		{
			if (GameVar.ITEM > 0)
			{
				StarGroup.SetActive(true);
				StarGroup.transform.Find("besu").GetComponent<tk2dTextMesh>().text = "x10";
				SoundManager.GetInstance.PlaySound("fever");
				// One item is used and the x10 flag set. The stock label stays hidden until
				// CountDown shows it again with the new count.
				GameVar.ITEM--;
				GameVar.BOOSTER_TIME = true;
				BoosterText.gameObject.SetActive(false);
				ItemNumText.gameObject.SetActive(false);
				CounterText.gameObject.SetActive(true);
				CounterText.text = string.Empty + count;
				// CountDown then runs every second, first after one second, until count reaches 0.
				StartCounter();
			}
			else if (!MomentMessagePopObj.activeSelf)
			{
				// The out-of-stock message is skipped while the popup is already visible, so
				// repeated taps do not send it again.
				SoundManager.GetInstance.PlaySound("not_money");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "부스터가 없습니다.");
			}
		}
	}

	public void booster_gold()
	{
		// Same flow as booster, but with GOLD_ITEM, the x100 flag, countG and CountDownG.
		if (!GameVar.BOOSTER_TIME && !GameVar.GOLD_BOOSTER_TIME)
		{
			if (GameVar.GOLD_ITEM > 0)
			{
				StarGroup.SetActive(true);
				StarGroup.transform.Find("besu").GetComponent<tk2dTextMesh>().text = "x100";
				SoundManager.GetInstance.PlaySound("fever");
				GameVar.GOLD_ITEM--;
				GameVar.GOLD_BOOSTER_TIME = true;
				BoosterTextG.gameObject.SetActive(false);
				ItemNumTextG.gameObject.SetActive(false);
				CounterTextG.gameObject.SetActive(true);
				CounterTextG.text = string.Empty + countG;
				StartCounterG();
			}
			else if (!MomentMessagePopObj.activeSelf)
			{
				SoundManager.GetInstance.PlaySound("not_money");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "부스터가 없습니다.");
			}
		}
	}

	public void earning_out()
	{
		// Leaving is refused while either booster runs; the message is skipped if the popup is
		// already visible.
		if (GameVar.BOOSTER_TIME || GameVar.GOLD_BOOSTER_TIME)
		{
			if (!MomentMessagePopObj.activeSelf)
			{
				SoundManager.GetInstance.PlaySound("not_money");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "부스터 사용중에는 나갈수 없습니다.");
			}
		}
		else
		{
			SoundManager.GetInstance.PlaySound("button");
			// The earning page is put at world y 1014, keeping x and z. Clearing OnEarning sends
			// touches back to member selection.
			temp.x = t_earning_page.position.x;
			temp.y = 1014f;
			temp.z = t_earning_page.position.z;
			t_earning_page.position = temp;
			EarnText.gameObject.SetActive(false);
			OnEarning = false;
			earning_btn_group.SetActive(false);
			main_ui_group.SetActive(true);
			EarningBG.SetActive(false);
			aCtrAddFunction.Show();
		}
	}

	public void upgrade()
	{
		// Opens the upgrade list with Back shown, which blocks selection and earning touches until
		// x_upgrade.
		SoundManager.GetInstance.PlaySound("button");
		UpgradeScroll.SetActive(true);
		x_upgrade_btn.SetActive(true);
		RightScrollBG01.SetActive(true);
		Back.SetActive(true);
	}

	public void performance()
	{
		SoundManager.GetInstance.PlaySound("button");
		// Flips HIGH_PERFORMANCE and relabels the button with the mode now on, low spec or high
		// spec.
		if (HIGH_PERFORMANCE)
		{
			HIGH_PERFORMANCE = false;
			perfor_txt.text = "저사양\nON";
		}
		else
		{
			HIGH_PERFORMANCE = true;
			perfor_txt.text = "고사양\nON";
		}
	}

	public void x_upgrade()
	{
		// Closes every overlay opened by upgrade, item and main_ui cases 2 and 5, plus both cut
		// objects. It hides Back so Update handles touches again.
		SoundManager.GetInstance.PlaySound("button");
		UpgradeScroll.SetActive(false);
		ItemScroll.SetActive(false);
		x_upgrade_btn.SetActive(false);
		cut01.SetActive(false);
		cut02.SetActive(false);
		WasteObj.SetActive(false);
		MissionObj.SetActive(false);
		RightScrollBG.SetActive(false);
		RightScrollBG01.SetActive(false);
		Back.SetActive(false);
	}

	public void item()
	{
		SoundManager.GetInstance.PlaySound("button");
		ItemScroll.SetActive(true);
		x_upgrade_btn.SetActive(true);
		RightScrollBG01.SetActive(true);
		Back.SetActive(true);
	}

	public void room_out()
	{
		// Mirrors earning_out for the room: the page goes to y 1014, OnRoom is cleared and the
		// main UI returns; there is no booster check here.
		SoundManager.GetInstance.PlaySound("button");
		temp.x = t_room_page.position.x;
		temp.y = 1014f;
		temp.z = t_room_page.position.z;
		t_room_page.position = temp;
		OnRoom = false;
		room_btn_group.SetActive(false);
		main_ui_group.SetActive(true);
		RoomBG.SetActive(false);
		aCtrAddFunction.Show();
	}

	public void give_yes()
	{
		// A non-empty who means the popup is a call-back from ring. Paying sets that member's flag
		// again, and SetGirls shows her.
		if (!who.Equals(string.Empty))
		{
			// Payment needs Money of at least result_claim_price. When it is short, the popup
			// stays open and who keeps its value, so the player can still answer.
			if (GameVar.Money >= result_claim_price)
			{
				GameVar.Money -= result_claim_price;
				SoundManager.GetInstance.PlaySound("wear");
				GivePop.SetActive(false);
				if (who.Equals("front"))
				{
					GameVar.GIRL_FRONT = true;
					SetGirls();
				}
				else if (who.Equals("left01"))
				{
					GameVar.GIRL_LEFT01 = true;
					SetGirls();
				}
				else if (who.Equals("right01"))
				{
					GameVar.GIRL_RIGHT01 = true;
					SetGirls();
				}
				else if (who.Equals("left02"))
				{
					GameVar.GIRL_LEFT02 = true;
					SetGirls();
				}
				else if (who.Equals("right02"))
				{
					GameVar.GIRL_RIGHT02 = true;
					SetGirls();
				}
				// who is cleared only after a successful payment, and only then can GiveStart roll
				// requests again.
				who = string.Empty;
			}
			else
			{
				SoundManager.GetInstance.PlaySound("not_money");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "줄돈이 부족합니다.");
			}
		}
		else if (GameVar.Money >= result_claim_price)
		{
			// For an allowance request, paying just takes the price and closes the popup; the
			// member's annoyance level does not change.
			GameVar.Money -= result_claim_price;
			SoundManager.GetInstance.PlaySound("wear");
			GivePop.SetActive(false);
		}
		else
		{
			SoundManager.GetInstance.PlaySound("not_money");
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText", "줄돈이 부족합니다.");
		}
	}

	/// <summary>
	/// Refusing. For a call-back (`who` set) this only shows a message and clears `who`. For an
	/// allowance request, the member in asking_girl gains jisu_plus (26) annoyance. The fourth refusal
	/// reaches 104, which is 100 or more, so the member leaves: the level resets to 0, the member's
	/// flag turns off, and SetGirls shows the phone in her place.
	/// </summary>
	public void give_no()
	{
		// The popup closes in every case, including the call-back branch that returns early.
		GivePop.SetActive(false);
		SoundManager.GetInstance.PlaySound("not_money");
		MomentMessagePopObj.SetActive(true);
		if (!who.Equals(string.Empty))
		{
			MomentMessagePopObj.SendMessage("SetText", "주지마세요! 나도 안가요~ 쳇!");
			who = string.Empty;
			return;
		}
		// asking_girl keeps its last value, so a refusal always counts against the most recent
		// asker. Its initial 0 matches no case.
		switch (asking_girl)
		{
		case 1:
			GameVar.GIRL_FRONT_JISU += jisu_plus;
			if (GameVar.GIRL_FRONT_JISU >= 100)
			{
				GameVar.GIRL_FRONT_JISU = 0;
				GameVar.GIRL_FRONT = false;
				SetGirls();
				MomentMessagePopObj.SendMessage("SetText", "김다솜이 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.");
			}
			else
			{
				MomentMessagePopObj.SendMessage("SetText", "김다솜의 짜증지수가 높아졌습니다.");
			}
			// The profile label is refreshed whether or not the member left, so it shows 0% after
			// a reset.
			Profile_Front.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_FRONT_JISU + "%";
			break;
		case 2:
			GameVar.GIRL_LEFT01_JISU += jisu_plus;
			if (GameVar.GIRL_LEFT01_JISU >= 100)
			{
				GameVar.GIRL_LEFT01_JISU = 0;
				GameVar.GIRL_LEFT01 = false;
				SetGirls();
				MomentMessagePopObj.SendMessage("SetText", "유보미가 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.");
			}
			else
			{
				MomentMessagePopObj.SendMessage("SetText", "유보미의 짜증지수가 높아졌습니다.");
			}
			Profile_Left01.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_LEFT01_JISU + "%";
			break;
		case 3:
			GameVar.GIRL_RIGHT01_JISU += jisu_plus;
			if (GameVar.GIRL_RIGHT01_JISU >= 100)
			{
				GameVar.GIRL_RIGHT01_JISU = 0;
				GameVar.GIRL_RIGHT01 = false;
				SetGirls();
				MomentMessagePopObj.SendMessage("SetText", "조이정이 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.");
			}
			else
			{
				MomentMessagePopObj.SendMessage("SetText", "조이정의 짜증지수가 높아졌습니다.");
			}
			Profile_Right01.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_RIGHT01_JISU + "%";
			break;
		case 4:
			GameVar.GIRL_LEFT02_JISU += jisu_plus;
			if (GameVar.GIRL_LEFT02_JISU >= 100)
			{
				GameVar.GIRL_LEFT02_JISU = 0;
				GameVar.GIRL_LEFT02 = false;
				SetGirls();
				MomentMessagePopObj.SendMessage("SetText", "최하나가 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.");
			}
			else
			{
				MomentMessagePopObj.SendMessage("SetText", "최하나의 짜증지수가 높아졌습니다.");
			}
			Profile_Left02.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_LEFT02_JISU + "%";
			break;
		case 5:
			GameVar.GIRL_RIGHT02_JISU += jisu_plus;
			if (GameVar.GIRL_RIGHT02_JISU >= 100)
			{
				GameVar.GIRL_RIGHT02_JISU = 0;
				GameVar.GIRL_RIGHT02 = false;
				SetGirls();
				MomentMessagePopObj.SendMessage("SetText", "박유나가 짜증지수가 폭발해서, 못버티고 무단 결근했습니다.");
			}
			else
			{
				MomentMessagePopObj.SendMessage("SetText", "박유나의 짜증지수가 높아졌습니다.");
			}
			Profile_Right02.transform.FindChild("txt").GetComponent<Text>().text = "짜증지수 " + GameVar.GIRL_RIGHT02_JISU + "%";
			break;
		}
	}

	private IEnumerator ring(string member)
	{
		// Does nothing while the earning screen is open; yield return null only ends the coroutine
		// after one frame.
		if (!OnEarning)
		{
			// RINGING allows one pending ring at a time. A second call during the 4.5 s wait plays
			// the error sound and shows a message after one frame.
			if (!RINGING)
			{
				SoundManager.GetInstance.PlaySound("ring");
				RINGING = true;
				// who is set before the wait, so GiveStart stops rolling while the phone is still
				// ringing.
				who = member;
				yield return new WaitForSeconds(4.5f);
				GivePop.SetActive(true);
				// Only tier combinations unlocked in order set a price; any other combination
				// leaves result_claim_price from the last request. Example: TONGRO_01 and 02 only
				// give 5,000,000 x 10 = 50,000,000, which Literal shows as 5000만.
				if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
				{
					result_claim_price = claim_price01 * 10;
				}
				else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
				{
					result_claim_price = claim_price02 * 10;
				}
				else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
				{
					result_claim_price = claim_price03 * 10;
				}
				else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
				{
					result_claim_price = claim_price04 * 10;
				}
				else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
				{
					result_claim_price = claim_price05 * 10;
				}
				// Range(0, 5) gives 0..4, picking one of five wordings that all quote the same
				// price.
				switch (UnityEngine.Random.Range(0, 5))
				{
				case 0:
					GivePop.SendMessage("SetText", "다시 부르실려구여? 그럼 먹을거 사먹게 " + Literal(result_claim_price) + "원만 주세요.");
					break;
				case 1:
					GivePop.SendMessage("SetText", "다시 부르실려구여? 그럼 아이퐁사게 " + Literal(result_claim_price) + "원만 주세요.");
					break;
				case 2:
					GivePop.SendMessage("SetText", "다시 부르실려구여? 그럼 옷좀사게 " + Literal(result_claim_price) + "원만 주세요.");
					break;
				case 3:
					GivePop.SendMessage("SetText", "다시 부르실려구여? 그럼 힐링하게 " + Literal(result_claim_price) + "원만 주세요.");
					break;
				case 4:
					GivePop.SendMessage("SetText", "다시 부르실려구여? 그럼 남친만나게 " + Literal(result_claim_price) + "원만 주세요.");
					break;
				}
				// RINGING is cleared once the popup is up, while who stays set until give_yes
				// succeeds or give_no runs.
				RINGING = false;
			}
			else
			{
				yield return null;
				SoundManager.GetInstance.PlaySound("not_money");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "이미 전화중입니다.");
			}
		}
		else
		{
			yield return null;
		}
	}

	private void StartCounter()
	{
		// Each call adds its own repeating invoke; booster prevents a second call while
		// BOOSTER_TIME is set.
		InvokeRepeating("CountDown", 1f, 1f);
	}

	private void CountDown()
	{
		// From 10, the tenth tick reaches 0. That tick ends the booster, refreshes the stock label
		// from GameVar.ITEM, resets the count and cancels the repeat.
		count--;
		CounterText.text = string.Empty + count;
		if (count < 1)
		{
			StarGroup.SetActive(false);
			GameVar.BOOSTER_TIME = false;
			BoosterText.gameObject.SetActive(true);
			ItemNumText.gameObject.SetActive(true);
			CounterText.gameObject.SetActive(false);
			ItemNumText.text = "X " + GameVar.ITEM;
			count = 10;
			CancelInvoke("CountDown");
		}
	}

	private void StartCounterG()
	{
		InvokeRepeating("CountDownG", 1f, 1f);
	}

	private void CountDownG()
	{
		// Same as CountDown for the gold booster, using countG, GOLD_BOOSTER_TIME and GOLD_ITEM.
		countG--;
		CounterTextG.text = string.Empty + countG;
		if (countG < 1)
		{
			StarGroup.SetActive(false);
			GameVar.GOLD_BOOSTER_TIME = false;
			BoosterTextG.gameObject.SetActive(true);
			ItemNumTextG.gameObject.SetActive(true);
			CounterTextG.gameObject.SetActive(false);
			ItemNumTextG.text = "X " + GameVar.GOLD_ITEM;
			countG = 10;
			CancelInvoke("CountDownG");
		}
	}

	/// <summary>
	/// Allowance requests. Every `time` seconds, Random.Range(1, 100) gives 1..99, and a request
	/// goes ahead only on 76..99, which is 24 in 99. A member slot 1..5 is then picked. If that
	/// member is absent, the wait drops to 0.1 s so another roll comes almost at once. A shown
	/// request resets the wait to 60 s. No request comes while a call-back (`who`) is pending or
	/// asking, so its popup and price stay.
	/// </summary>
	private IEnumerator GiveStart()
	{
		while (true)
		{
			yield return new WaitForSeconds(time);
			// A failed gate leaves time unchanged. After an absent pick, rolls keep coming every
			// 0.1 s until a present member asks, and with no member present they keep that pace.
			if (!who.Equals(string.Empty) || UnityEngine.Random.Range(1, 100) <= 75)
			{
				continue;
			}
			// Range(1, 6) gives 1..5, one for each member slot, in the same order as asking_girl.
			int member = UnityEngine.Random.Range(1, 6);
			switch (member)
			{
			case 1:
				if (GameVar.GIRL_FRONT)
				{
					GivePop.SetActive(true);
					SoundManager.GetInstance.PlaySound("yongdonjo");
					// asking_girl records which member asked, in the order front, left01, right01, left02,
					// right02. give_no reads it to decide whose annoyance level rises.
					asking_girl = 1;
					// The price uses the same in-order tier ladder as ring but without the x10,
					// and a broken combination keeps the previous result_claim_price. Example:
					// with only TONGRO_01 set it asks 300,000, which Literal shows as 30만.
					if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price01;
						GivePop.SendMessage("SetText", "사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price02;
						GivePop.SendMessage("SetText", "사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price03;
						GivePop.SendMessage("SetText", "사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price04;
						GivePop.SendMessage("SetText", "사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
					{
						result_claim_price = claim_price05;
						GivePop.SendMessage("SetText", "사장님! 김다솜인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					time = 60f;
				}
				else
				{
					time = 0.1f;
				}
				break;
			case 2:
				// Cases 2 to 5 repeat case 1 for left01, right01, left02 and right02, with their
				// own names in the text.
				if (GameVar.GIRL_LEFT01)
				{
					GivePop.SetActive(true);
					SoundManager.GetInstance.PlaySound("yongdonjo");
					asking_girl = 2;
					if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price01;
						GivePop.SendMessage("SetText", "사장님! 유보미인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price02;
						GivePop.SendMessage("SetText", "사장님! 유보미인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price03;
						GivePop.SendMessage("SetText", "사장님! 유보미인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price04;
						GivePop.SendMessage("SetText", "사장님! 유보미인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
					{
						result_claim_price = claim_price05;
						GivePop.SendMessage("SetText", "사장님! 유보미인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					time = 60f;
				}
				else
				{
					time = 0.1f;
				}
				break;
			case 3:
				if (GameVar.GIRL_RIGHT01)
				{
					GivePop.SetActive(true);
					SoundManager.GetInstance.PlaySound("yongdonjo");
					asking_girl = 3;
					if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price01;
						GivePop.SendMessage("SetText", "사장님! 조이정인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price02;
						GivePop.SendMessage("SetText", "사장님! 조이정인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price03;
						GivePop.SendMessage("SetText", "사장님! 조이정인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price04;
						GivePop.SendMessage("SetText", "사장님! 조이정인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
					{
						result_claim_price = claim_price05;
						GivePop.SendMessage("SetText", "사장님! 조이정인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					time = 60f;
				}
				else
				{
					time = 0.1f;
				}
				break;
			case 4:
				if (GameVar.GIRL_LEFT02)
				{
					GivePop.SetActive(true);
					SoundManager.GetInstance.PlaySound("yongdonjo");
					asking_girl = 4;
					if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price01;
						GivePop.SendMessage("SetText", "사장님! 최하나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price02;
						GivePop.SendMessage("SetText", "사장님! 최하나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price03;
						GivePop.SendMessage("SetText", "사장님! 최하나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price04;
						GivePop.SendMessage("SetText", "사장님! 최하나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
					{
						result_claim_price = claim_price05;
						GivePop.SendMessage("SetText", "사장님! 최하나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					time = 60f;
				}
				else
				{
					time = 0.1f;
				}
				break;
			case 5:
				if (GameVar.GIRL_RIGHT02)
				{
					GivePop.SetActive(true);
					SoundManager.GetInstance.PlaySound("yongdonjo");
					asking_girl = 5;
					if (GameVar.TONGRO_01 && !GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price01;
						GivePop.SendMessage("SetText", "사장님! 박유나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && !GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price02;
						GivePop.SendMessage("SetText", "사장님! 박유나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && !GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price03;
						GivePop.SendMessage("SetText", "사장님! 박유나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && !GameVar.TONGRO_05)
					{
						result_claim_price = claim_price04;
						GivePop.SendMessage("SetText", "사장님! 박유나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					else if (GameVar.TONGRO_01 && GameVar.TONGRO_02 && GameVar.TONGRO_03 && GameVar.TONGRO_04 && GameVar.TONGRO_05)
					{
						result_claim_price = claim_price05;
						GivePop.SendMessage("SetText", "사장님! 박유나인데여..용돈이 다 떨어져서 그러는데.. 용돈좀 주시면 안되여?\n" + Literal(result_claim_price) + "원만여..");
					}
					time = 60f;
				}
				else
				{
					time = 0.1f;
				}
				break;
			}
		}
	}

	private string Literal(long m)
	{
		// Shortens an amount to Korean units by dropping digits: 만 (10^4), 억 (10^8), 조 (10^12) and
		// 경 (10^16). Each larger unit overwrites the smaller result, and lower digits are cut, not
		// rounded: 800,000,000 has nine digits and gives 80000만, then 8억; 12,345 gives 1만. Below
		// five digits the result stays empty.
		string result = string.Empty;
		if (m.ToString("##").Length >= 5)
		{
			result = m.ToString("##").Substring(0, m.ToString("##").Length - 4) + "만";
		}
		if (m.ToString("##").Length >= 9)
		{
			result = m.ToString("##").Substring(0, m.ToString("##").Length - 8) + "억";
		}
		if (m.ToString("##").Length >= 13)
		{
			result = m.ToString("##").Substring(0, m.ToString("##").Length - 12) + "조";
		}
		if (m.ToString("##").Length >= 17)
		{
			result = m.ToString("##").Substring(0, m.ToString("##").Length - 16) + "경";
		}
		return result;
	}

	private void OnApplicationPause(bool pauseStatus)
	{
		// pauseStatus is true when the app goes to the background. The plugin session ends there
		// and starts again on return, pairing with startSession in Start.
		if (pauseStatus)
		{
			Debug.Log("go to Background");
			IgaworksUnityPluginAOS.Common.endSession();
		}
		else
		{
			Debug.Log("go to Foreground");
			IgaworksUnityPluginAOS.Common.startSession();
		}
	}

	private IEnumerator CheckNoneConectingTimeReward()
	{
		// Waits a quarter second after Start before reading end_time and paying any reward.
		yield return new WaitForSeconds(0.25f);
		// A fresh install has no end_time yet; that counts as no time away.
		last_end_time = PlayerPrefs.HasKey("end_time") ? DateTime.Parse(PlayerPrefs.GetString("end_time"), System.Globalization.CultureInfo.InvariantCulture) : DateTime.Now;
		// TimeSpan text has the form [-][d.]hh:mm:ss[.fffffff], so words[0] holds the hours, with
		// a day count and a dot in front once the gap reaches a day. Example: 6 h 12 min gives
		// words[0] = 06, and 1 day 3 h gives 1.03.
		string gap = (DateTime.Now - last_end_time).ToString();
		string[] words = gap.Split(':');
		// With network-synced device time the tiers are 1 h, 5 h, 10 h and a full day, each paying
		// Money/350, /300, /250 and /200. Example: Money 1,000,000 away for 6 h gains 3,333.
		// Without synced time, only a flat Money/1000 is paid after 1 h. The day-long case has no
		// separate tier there: the days before the dot of its "d.hh" form pay the same Money/1000.
		if (AndroidManager.Instance.NetWorkAutoTime)
		{
			// More than two characters means the day part is present, which selects the largest
			// reward.
			if (words[0].Length > 2)
			{
				SoundManager.GetInstance.PlaySound("wear");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "비접속 보상 " + string.Format("{0}", (GameVar.Money / 200).ToString("n0")) + "원");
				// The bonus is worked out from Money before it is added, so the shown amount
				// matches the gain.
				GameVar.Money += GameVar.Money / 200;
			}
			else if (int.Parse(words[0]) >= 10)
			{
				SoundManager.GetInstance.PlaySound("wear");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "비접속 보상 " + string.Format("{0}", (GameVar.Money / 250).ToString("n0")) + "원");
				GameVar.Money += GameVar.Money / 250;
			}
			else if (int.Parse(words[0]) >= 5)
			{
				SoundManager.GetInstance.PlaySound("wear");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "비접속 보상 " + string.Format("{0}", (GameVar.Money / 300).ToString("n0")) + "원");
				GameVar.Money += GameVar.Money / 300;
			}
			else if (int.Parse(words[0]) >= 1)
			{
				SoundManager.GetInstance.PlaySound("wear");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "비접속 보상 " + string.Format("{0}", (GameVar.Money / 350).ToString("n0")) + "원");
				GameVar.Money += GameVar.Money / 350;
			}
			// The fixed "MM/dd/yyyy h:mm:ss tt" layout, in the invariant culture whatever the
			// device's locale, is what the DateTime.Parse at the top reads on the next launch.
			PlayerPrefs.SetString("end_time", DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
		}
		else
		{
			// A gap under an hour reads 00 here and pays nothing.
			if (int.Parse(words[0].Split('.')[0]) >= 1)
			{
				SoundManager.GetInstance.PlaySound("wear");
				MomentMessagePopObj.SetActive(true);
				MomentMessagePopObj.SendMessage("SetText", "비접속 보상 " + string.Format("{0}", (GameVar.Money / 1000).ToString("n0")) + "원");
				GameVar.Money += GameVar.Money / 1000;
			}
			// end_time is rewritten on every launch after the reward, so the next gap is measured
			// from this launch.
			PlayerPrefs.SetString("end_time", DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture));
		}
	}
}
