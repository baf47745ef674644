/*
 * Drives one reusable dialog popup. SetSort picks a scenario key and fills the explanation, price
 * and button texts and the sprite. For some keys it also changes shared GameVar state: it can
 * reject a casting, set PD_START or pick a random treasure name. yes() and no() then branch on the
 * same key to charge GameVar.Money, raise progression flags, refund a rejected casting or load
 * AirScene. Feedback goes through a separate message popup, and Literal turns large prices into
 * Korean unit text.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class CtrGrimPop : MonoBehaviour
{
	/// <summary>
	/// Told through SetPVC to refresh after one of the four channel unlocks in yes() succeeds.
	/// </summary>
	public EarningManager aEarningManager;
	/// <summary>
	/// Backdrop shown and hidden together with this popup by OnEnable and OnDisable.
	/// </summary>
	public GameObject Back;

	public Text expl_txt;
	public Text price_txt;
	public Image img;
	/// <summary>
	/// Separate message popup used by Alert and AlertSuccess. Some component on it must handle a
	/// SetText message with a string argument.
	/// </summary>
	public GameObject MomentMessagePopObj;
	/// <summary>
	/// Scenario key stored by SetSort and matched with exact, case-sensitive Equals in yes() and
	/// no(). Those methods throw if they run before SetSort has ever been called. A key no branch
	/// knows makes SetSort and yes() do nothing.
	/// </summary>
	string sort;
	public Text yes_btn_txt,no_btn_txt;
	/// <summary>
	/// Searched by sprite asset name. Several keys share a sprite, such as agly02_level for the
	/// second and third casting.
	/// </summary>
	public List<Sprite> ItemSprite = new List<Sprite>();

	/// <summary>
	/// Cleared by SetSort when the second, third or fifth casting is refused, and read by yes() and
	/// no() to decide the refund. OnEnable resets them, so SetSort has to run after the popup is
	/// activated or the refusal would be wiped.
	/// </summary>
	bool ACCEPT02=true,ACCEPT03=true,ACCEPT05=true;
	/// <summary>
	/// Unlock prices checked against GameVar.Money before they are deducted. Literal shows
	/// 200000000 as 2억 and 5000000000 as 50억.
	/// </summary>
	long price02=200000000/*2억*/;
	long price03=5000000000/*50억*/;
	long price04=50000000000/*500억*/;
	long price05=1000000000000/*1조*/;
	/// <summary>
	/// Literal shows these as 3억, 300억, 3000억 and 5조.
	/// </summary>
	long smile_price=300000000;
	long dance_price=30000000000;
	long pd_price=300000000000;
	long air_price=5000000000000;

	void OnEnable () {	Back.SetActive (true); 
		ACCEPT02 =true;
		ACCEPT03 =true;
		ACCEPT05 =true;
	}
	/// <summary>
	/// The null check lets disabling go ahead after Back has been destroyed, which Unity's equality
	/// reports as null. OnEnable has no such check.
	/// </summary>
	void OnDisable () {
		if (Back != null) {
			Back.SetActive (false);
		}
	}

	public void SetSort(string s){
		sort = s;
		// These four texts name the required level from GameVar, but the level and money checks
		// only happen in yes().
		if(sort.Equals("pvc02_level")){
			expl_txt.text="우리 '"+GameVar.GROUP_NAME+"' 멤버들을 "+"먹고살기위해 예능세계로 내보냅니다. 더 큰돈을 벌기위하여...";
			price_txt.text=Literal(price02) + "원을 예능 진출비로 지불하겠습니까?\n"+"조건: 행사 "+GameVar.TONGRO02_WANT_LEVEL+"레벨이상";
			img.sprite=GetSprite(s);
		}else if(sort.Equals("pvc03_level")){
			expl_txt.text="우리 '"+GameVar.GROUP_NAME+"' 멤버들을 발연기를 하던말던 드라마에 출연시켜야지... 넘나 짭잘할거야ㅋㅋ";
			price_txt.text=Literal(price03) + "원을 드라마 진출비로 지불하겠습니까?\n"+"조건: 예능 "+GameVar.TONGRO03_WANT_LEVEL+"레벨이상";
			img.sprite=GetSprite(s);
		}else if(sort.Equals("pvc04_level")){
			expl_txt.text="우리 '"+GameVar.GROUP_NAME+"' 멤버들을 광고종류 불문하고 씨에프에 출연시키겠다! 다 너희들을 위해서야..";
			price_txt.text=Literal(price04) + "원을 CF 진출비로 지불하겠습니까?\n"+"조건: 드라마 "+GameVar.TONGRO04_WANT_LEVEL+"레벨이상";
			img.sprite=GetSprite(s);
		}else if(sort.Equals("pvc05_level")){
			expl_txt.text="우리 '"+GameVar.GROUP_NAME+"' 멤버들을 영화에 출연시킬날이 오다니... 이건 대박이야. 돈을 긁어모을수 있다구!!";
			price_txt.text=Literal(price05) + "원을 영화 진출비로 지불하겠습니까?\n"+"조건: CF"+GameVar.TONGRO05_WANT_LEVEL+"레벨이상";
			img.sprite=GetSprite(s);
		}else if(sort.Equals("agly01_level")){
			if(GameVar.GIRL_NUMBER==1){
				expl_txt.text="캐스팅 성공!\n"+"이름 김다솜.\n나이 18세\n키 164cm\n몸무게 48kg";
				price_txt.text="아직 고등학생으로 어리다. 허나 끼가 많음. 외모신경쓰지말고 캐스팅하라!";
				yes_btn_txt.text="캐스팅하기";
				img.sprite=GetSprite("agly01_level");
			}else if(GameVar.GIRL_NUMBER==2){
				// The second member refuses while all twelve front-face item slots of the current
				// group are zero.
				if(GameVar.GIRL_FRONT_FACE_ITEM[0]==0&&GameVar.GIRL_FRONT_FACE_ITEM[1]==0&&GameVar.GIRL_FRONT_FACE_ITEM[2]==0
				   &&GameVar.GIRL_FRONT_FACE_ITEM[3]==0&&GameVar.GIRL_FRONT_FACE_ITEM[4]==0&&GameVar.GIRL_FRONT_FACE_ITEM[5]==0
				   &&GameVar.GIRL_FRONT_FACE_ITEM[6]==0&&GameVar.GIRL_FRONT_FACE_ITEM[7]==0&&GameVar.GIRL_FRONT_FACE_ITEM[8]==0
				   &&GameVar.GIRL_FRONT_FACE_ITEM[9]==0&&GameVar.GIRL_FRONT_FACE_ITEM[10]==0&&GameVar.GIRL_FRONT_FACE_ITEM[11]==0){
					SoundManager.GetInstance.PlaySound("not_money", false);
					expl_txt.text="캐스팅 거부!\n"+"이름 유보미.\n나이 19세\n키 168cm\n몸무게 49kg";
					price_txt.text="첫번째 멤버가 너무 못생겨서 같이 하기 싫어요.."+"첫번째 멤머 싸구려성형이라도 시키고 다시 오세요.. "+
								   "캐스팅 비용은 돌려드릴게요.";
					yes_btn_txt.text="그래ㅜㅜ";
					img.sprite=GetSprite("agly02_level");
					GameVar.GIRL_NUMBER-=1;
					ACCEPT02=false;
				}else{
					expl_txt.text="캐스팅 성공!\n"+"이름 유보미.\n나이 19세\n키 168cm\n몸무게 49kg";
					price_txt.text="성격이 밝고 키도 큼. 외모는 상관없음ㅋㅋ";
					yes_btn_txt.text="캐스팅하기";
					img.sprite=GetSprite("agly02_level");
				}
			}else if(GameVar.GIRL_NUMBER==3){
				// The third member refuses when PLACE is 0.
				if(GameVar.PLACE==0){
					SoundManager.GetInstance.PlaySound("not_money", false);
					expl_txt.text="캐스팅 거부!\n"+"이름 조이정.\n나이 17세\n키 170cm\n몸무게 51kg";
					price_txt.text="아나~ 바퀴벌레 있는 지하실에서 연습하라고요? "+
						"나참 더러워서;; 실내연습장으로 옮기고 다시오세요. "+
						"캐스팅 비용은 돌려드릴게요.";
					yes_btn_txt.text="참자;;";
					img.sprite=GetSprite("agly02_level");
					GameVar.GIRL_NUMBER-=1;
					ACCEPT03=false;
				}else{
					expl_txt.text="캐스팅 성공!\n"+"이름 조이정.\n나이 17세\n키 170cm\n몸무게 51kg";
					price_txt.text="예의가 바르고, 항상 생글생글 웃는 키큰그녀. 외모는 상관없음ㅋㅋ";
					yes_btn_txt.text="캐스팅하기";
					img.sprite=GetSprite("agly02_level");
				}
			}else if(GameVar.GIRL_NUMBER==4){
				expl_txt.text="캐스팅 성공!\n"+"이름 최하나.\n나이 20세\n키 162cm\n몸무게 46kg";
				price_txt.text="키는 작지만, 애교가 넘친다.";
				yes_btn_txt.text="캐스팅하기";
				img.sprite=GetSprite("agly01_level");
			}else if(GameVar.GIRL_NUMBER==5){
				// The fifth member accepts only when PLACE is exactly 2.
				if(GameVar.PLACE!=2){
					SoundManager.GetInstance.PlaySound("not_money", false);
					expl_txt.text="캐스팅 거부!\n"+"이름 박유나.\n나이 21세\n키 167cm\n몸무게 50kg";
					price_txt.text="전 시원한 바다가 보이는 곳에서 연습하고 싶어요.. "+
						"난 소중하거든요? 바다근처로 연습장을 옮기고 다시 오세요. "+
						"캐스팅 비용은 돌려드릴게요.";
					yes_btn_txt.text="바다충들;;";
					img.sprite=GetSprite("agly01_level");
					GameVar.GIRL_NUMBER-=1;
					ACCEPT05=false;
				}else{
					expl_txt.text="캐스팅 성공!\n"+"이름 박유나.\n나이 21세\n키 167cm\n몸무게 50kg";
					price_txt.text="마지막 멤버로 너무 적격이다. 귀엽다. 외모는 상관없음ㅋㅋ";
					yes_btn_txt.text="캐스팅하기";
					img.sprite=GetSprite("agly01_level");
				}
			}
		}else if(sort.Equals("dancer_level")){
			expl_txt.text = "김댄서 (유명한 안무가)\n"+"좋아 너희들에게 웃는 표정을 알려주지. 가수에겐 미소가 생명!!";
			price_txt.text=Literal(smile_price) + "원을 표정 전수비로 지불하겠습니까?";
			yes_btn_txt.text="지불하기";
			img.sprite=GetSprite("dancer_level");
		}else if(sort.Equals("dancer_level_angry")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김댄서 (유명한 안무가)\n"+"뭐야!! 바쁜데 뭣하러 왔어!! 썩 끄즈.";
			price_txt.text="역정을 내신다..";
			yes_btn_txt.text="지송;;";
			img.sprite=GetSprite("dancer_level");
		}else if(sort.Equals("dancer_level_again")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김댄서 (유명한 안무가)\n"+"웃는 얼굴을 배우러 왔다고? 흠.. 근데 다들 얼굴이;;; 다들 싸구려 성형정도는 하고 다시와라..";
			price_txt.text="현재 맴버들을 모두 싸구려 성형 시키고오세요.";
			yes_btn_txt.text="동의합니다;;";
			img.sprite=GetSprite("dancer_level");
		}else if(sort.Equals("dancer_level_dance")){
			expl_txt.text = "김댄서 (유명한 안무가)\n"+"춤배우러 왔나? 나한테 배우는걸 영광으로 생각해라! 가르쳐주겠다!";
			price_txt.text=Literal(dance_price) + "원을 안무 전수비로 지불하겠습니까?";
			yes_btn_txt.text="지불하기";
			img.sprite=GetSprite("dancer_level");
		}else if(sort.Equals("dancer_level_again_again")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김댄서 (유명한 안무가)\n"+"그런 얼굴로, 그런 복장으로 나에게 춤을 배우겠다고?? 다시 갖추고와!!.";
			price_txt.text="멤버모두 누더기 옷을 버리고,가발을 다쓰고, 모두 소문난 성형을 시키세요.";
			yes_btn_txt.text="왕지송;;";
			img.sprite=GetSprite("dancer_level");
		}else if(sort.Equals("bangsong_level_angry")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김국장 (방송국 대표)\n"+"담당 피디도 없으면서 방송출연하려고? 그건안되지! 담당피디 달고와!";
			price_txt.text="피디집에 방문해서 피디를 매수해 오세요.";
			yes_btn_txt.text="복잡하구먼;;";
			img.sprite=GetSprite("bangsong_level");
			// The flag is raised as soon as this scenario is shown, whichever button is pressed.
			GameVar.PD_START=true;
		}else if(sort.Equals("bangsong_level_just_angry")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김국장 (방송국 대표)\n"+"당신이 엔터테인먼트 대표라고?? 어딜 들어와!!! 당장나가!! 지저분하게!";
			price_txt.text="우리 '"+GameVar.GROUP_NAME+"'멤버들을 더 키워서 당당하게 들어오세요.";
			yes_btn_txt.text="나쁜놈들;;";
			img.sprite=GetSprite("bangsong_level");
		}else if(sort.Equals("pd_level_angry")){
			expl_txt.text = "김PD (유명 피디)\n"+"음... 안녕하세요.. 당신회사는 아직더 준비해야 할것 같네요..";
			price_txt.text="우리 '"+GameVar.GROUP_NAME+"'멤버들을 더 키워서 오세요.";
			yes_btn_txt.text="맞는말씀;;";
			img.sprite=GetSprite("pd_level");
		}else if(sort.Equals("pd_level")){
			expl_txt.text = "김PD (유명 피디)\n"+"담당 피디가 되어달라구요? 음.. 제 몸값이 좀 비싼데.. 괜찮겠습니까?";
			price_txt.text=Literal(pd_price) + "원의 제 몸값을 지불하겠습니까?";
			yes_btn_txt.text="지불하기";
			img.sprite=GetSprite("pd_level");
		}else if(sort.Equals("bangsong_level_cloth_angry")){
			SoundManager.GetInstance.PlaySound("angry", false);
			expl_txt.text = "김국장 (방송국 대표)\n"+"피디를 데리고 왓구먼..이게 뭐야! 자네 멤버들 의상이 형편없구만!!"+
				" 각 멤버들 의상세트로 사주고 다시와!";
			price_txt.text="각 멤버들에게 상의5벌이상,하의5벌이상,양말5개이상,신발5켤래이상 사주고 다시오세요.";
			yes_btn_txt.text="영감탱이;;";
			img.sprite=GetSprite("bangsong_level");
		}else if(sort.Equals("bangsong_level")){
			expl_txt.text = "김국장 (방송국 대표)\n"+"음 이제 모든걸 갖췄구먼. 어서오게나. "+
				"이제 생방송 출연을 허락해 주겠네.";
			price_txt.text="이제 생방송 출연 할수 있습니다.";
			yes_btn_txt.text="ㅅㄱ;;";
			img.sprite=GetSprite("bangsong_level");
		}else if(sort.Equals("pd_level_nomore")){
			expl_txt.text = "김PD (유명 피디)\n"+"전 이제 당신회사의 담당 피디입니다. 최선을 다해 돕겠습니다.";
			price_txt.text="당연하지 들어간 돈이 얼만데..";
			yes_btn_txt.text="그래야지";
			img.sprite=GetSprite("pd_level");
		}else if(sort.Equals("bangsong_level_air_enter")){
			expl_txt.text = "김국장 (방송국 대표)\n"+"음악방송에 출연하겠는가? 마침 지금 생방송 시작하기 직전이라네. "+
				"비싸게 치장할수록 1등할 확률이 높네.";
			price_txt.text=Literal(air_price) + "원의 출연료를 지불하겠습니까?";
			yes_btn_txt.text="지불하기";
			img.sprite=GetSprite("bangsong_level");
		}else if(sort.Equals("factory_level_ask")){
			SoundManager.GetInstance.PlaySound("hello", false);
			// Each display of this scenario draws a new treasure name and stores it in GameVar.
			expl_txt.text = "보물공장사장\n"+"자네 혹시 '"+GetBomul()+"' 가지고 있나? 나한테 팔면 산가격의 두배를 주겠네.";
			price_txt.text="나의 보석룸에가서 있으면 터치해라. 제한시간 있음.";
			yes_btn_txt.text="잠시만여~";
			img.sprite=GetSprite("factory_level");
		}else if(sort.Equals("factory_level_normal")){
			SoundManager.GetInstance.PlaySound("hello", false);
			expl_txt.text = "보물공장사장\n"+"음.. 난 보석을 가공하는 공장사장일세.. 반갑네";
			price_txt.text="후덕한 인상.. 좋아보인다..";
			yes_btn_txt.text="안녕하세요";
			img.sprite=GetSprite("factory_level");
		}
	}
	/// <summary>
	/// Picks one of the 18 names uniformly and saves it in GameVar.BOMUL_NAME, so the rest of the
	/// game can check what the factory owner asked for.
	/// </summary>
	string GetBomul()
	{
		string [] bomul_names={"브론드스타","실버스타","골드스타",
			"브론드우승컵","실버우승컵","골드우승컵",
			"그린비치쥬얼리","레드다이아몬드","아스로루비","트라이앵글캐럿",
			"희귀생명체 무","희귀생명체 파프리카","희귀생명체 포도",	"희귀생명체 딸기",
			"행운석 희망","행운석 소망","행운석 나눔","행운석 사랑"};

		// Random.Range with int arguments excludes the upper bound, so every index from 0 to 17
		// can be drawn and none is out of range.
		string bomul_name =bomul_names[Random.Range(0, bomul_names.Length)];
		GameVar.BOMUL_NAME=bomul_name;
		return bomul_name;
	}

	/// <summary>
	/// Each branch repeats the same shape. A paid choice first checks its condition, then money,
	/// and on success deducts, plays a sound, sets a GameVar flag and closes. A failed check shows
	/// an Alert and keeps the popup open for another try. Scenarios without a cost only close.
	/// </summary>
	public void yes(){
		if(sort.Equals("pvc02_level")){
			// The level condition is tested before money, so a player short on both sees only the
			// level message. For example, with TONGRO02_WANT_LEVEL at 10 and PVC01_LEVEL at 9, no
			// money is taken.
			if(GameVar.PVC01_LEVEL>=GameVar.TONGRO02_WANT_LEVEL){
				if(GameVar.Money>=price02){
					GameVar.Money-=price02;
					SoundManager.GetInstance.PlaySound("wear", false);
					GameVar.TONGRO_02=true;
					// The popup is hidden before SetPVC runs, and the TONGRO flag is already set
					// when it does.
					this.gameObject.SetActive(false);
					aEarningManager.SetPVC();
				}else{
					Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
				}
			}else{
				Alert("행사레벨이 "+GameVar.TONGRO02_WANT_LEVEL+"이상되어야 진출 가능합니다.");
			}
		}else if(sort.Equals("pvc03_level")){
			if(GameVar.PVC02_LEVEL>=GameVar.TONGRO03_WANT_LEVEL){
				if(GameVar.Money>=price03){
					GameVar.Money-=price03;
					SoundManager.GetInstance.PlaySound("wear", false);
					GameVar.TONGRO_03=true;
					this.gameObject.SetActive(false);
					aEarningManager.SetPVC();
				}else{
					Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
				}
			}else{
				Alert("예능레벨이 "+GameVar.TONGRO03_WANT_LEVEL+"이상되어야 진출 가능합니다.");
			}
		}else if(sort.Equals("pvc04_level")){
			if(GameVar.PVC03_LEVEL>=GameVar.TONGRO04_WANT_LEVEL){
				if(GameVar.Money>=price04){
					GameVar.Money-=price04;
					SoundManager.GetInstance.PlaySound("wear", false);
					GameVar.TONGRO_04=true;
					this.gameObject.SetActive(false);
					aEarningManager.SetPVC();
				}else{
					Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
				}
			}else{
				Alert("드라마레벨이 "+GameVar.TONGRO04_WANT_LEVEL+"이상되어야 진출 가능합니다.");
			}
		}else if(sort.Equals("pvc05_level")){
			if(GameVar.PVC04_LEVEL>=GameVar.TONGRO05_WANT_LEVEL){
				if(GameVar.Money>=price05){
					GameVar.Money-=price05;
					SoundManager.GetInstance.PlaySound("wear", false);
					GameVar.TONGRO_05=true;
					this.gameObject.SetActive(false);
					aEarningManager.SetPVC();
				}else{
					Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
				}
			}else{
				Alert("CF레벨이 "+GameVar.TONGRO05_WANT_LEVEL+"이상되어야 진출 가능합니다.");
			}
		}else if(sort.Equals("agly01_level")){
			this.gameObject.SetActive(false);
			// Pressing yes after a casting refusal lands here too. The popup closes, then Alert
			// reports the refusal.
			if(ACCEPT02&&ACCEPT03&&ACCEPT05){
				AlertSuccess("캐스팅 완료!");
			}else{
				Alert("캐스팅 거부! 비용 반환.");
				// Only the first cleared flag, in the order second, third, fifth, is refunded, so
				// one confirmation returns one price.
				if(!ACCEPT02){
					GameVar.Money+=GameVar.price_2th;
				}else if(!ACCEPT03){
					GameVar.Money+=GameVar.price_3th;
				}else if(!ACCEPT05){
					GameVar.Money+=GameVar.price_5th;
				}
			}
		}else if(sort.Equals("dancer_level_angry")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("dancer_level_again")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("dancer_level")){
			if(GameVar.Money>=smile_price){
				GameVar.Money-=smile_price;
				SoundManager.GetInstance.PlaySound("wear", false);
				// AlertSuccess runs while this popup is still active. It only depends on the
				// message popup's own state.
				AlertSuccess("웃는표정 방법 터득!");
				GameVar.SMAILE=true;
				this.gameObject.SetActive(false);
			}else{
				Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			}
		}else if(sort.Equals("dancer_level_again_again")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("dancer_level_dance")){
			if(GameVar.Money>=dance_price){
				GameVar.Money-=dance_price;
				SoundManager.GetInstance.PlaySound("wear", false);
				AlertSuccess("신박한 안무 터득!");
				GameVar.DANCE=true;
				this.gameObject.SetActive(false);
			}else{
				Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			}
		}else if(sort.Equals("bangsong_level_angry")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("bangsong_level_just_angry")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("pd_level_angry")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("pd_level")){
			if(GameVar.Money>=pd_price){
				GameVar.Money-=pd_price;
				SoundManager.GetInstance.PlaySound("wear", false);
				AlertSuccess("김피디 섭외 완료!");
				GameVar.PD_ADMIN=true;
				this.gameObject.SetActive(false);
			}else{
				Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			}
		}else if(sort.Equals("bangsong_level_cloth_angry")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("pd_level_nomore")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("bangsong_level")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
			// BANGSONGKUK_IN is raised on confirm, unlike PD_START, which SetSort raises on
			// display.
			GameVar.BANGSONGKUK_IN=true;
		}else if(sort.Equals("bangsong_level_air_enter")){
			if(GameVar.Money>=air_price){
				GameVar.Money-=air_price;
				SoundManager.GetInstance.PlaySound("wear", false);
				GameVar.ENTER_AIR_FIRST=true;
				this.gameObject.SetActive(false);
				// GameVar.Money and ENTER_AIR_FIRST are updated before the scene change starts.
				// The remaining arguments go straight to AutoFade.LoadLevel.
				AutoFade.LoadLevel("AirScene",0.5f,0,Color.black);
			}else{
				Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
			}
		}else if(sort.Equals("factory_level_ask")){
			// Confirming the treasure question switches the GameVar shop-activity flags to the
			// counter state and clears BOMUL_SELL. The treasure name chosen in SetSort stays in
			// GameVar.BOMUL_NAME.
			GameVar.SANGIN_ACTIVITY=false;
			GameVar.SANGIN_COUNTER=true;
			GameVar.BOMUL_SELL=false;
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}else if(sort.Equals("factory_level_normal")){
			SoundManager.GetInstance.PlaySound("button", false);
			this.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Refusing never charges anything. It only closes the popup, except after a refused casting,
	/// whose price is returned as yes() does.
	/// </summary>
	public void no(){
		// Routing through yes() keeps the refund and the refusal alert in one place. yes() already
		// hides the popup, so the early return skips a second button sound and a second hide.
		if(sort.Equals("agly01_level")&&!(ACCEPT02&&ACCEPT03&&ACCEPT05)){
			yes();
			return;
		}
		SoundManager.GetInstance.PlaySound("button", false);
		this.gameObject.SetActive(false);
	}
	/// <summary>
	/// Keeps only the digits above the largest Korean unit that fits and drops the rest. Take
	/// 30000000000, which has 11 digits. It passes the 5-digit test, giving 3000000만, and then the
	/// 9-digit test, giving 300억. It fails the 13- and 17-digit tests, so the result is 300억.
	/// Values under 10000 pass no test and give no text.
	/// </summary>
	string Literal(long m){
		string s= string.Empty;
		// The tests run from the smallest unit upward and each later match overwrites s, so the
		// largest unit wins.
		if(m.ToString("##").Length>=5){
			s=m.ToString ("##").Substring(0 , m.ToString ("##").Length-4) + "만";
		}
		if(m.ToString("##").Length>=9){
			s=m.ToString ("##").Substring(0 , m.ToString ("##").Length-8) + "억";
		}
		if(m.ToString("##").Length>=13){
			s=m.ToString ("##").Substring(0 , m.ToString ("##").Length-12) + "조";
		}
		if(m.ToString("##").Length>=17){
			s=m.ToString ("##").Substring(0 , m.ToString ("##").Length-16) + "경";
		}
		return s;
	}
	/// <summary>
	/// List.Find returns the first sprite whose name equals the key, or null when none matches.
	/// </summary>
	public Sprite GetSprite(string s){
		return ItemSprite.Find(ite => ite.name == s);
	}
	/// <summary>
	/// A new message is dropped, sound included, while the message popup is still showing an
	/// earlier one.
	/// </summary>
	void Alert(string s){
		if(!MomentMessagePopObj.activeSelf){
			SoundManager.GetInstance.PlaySound("not_money", false);
			MomentMessagePopObj.SetActive(true);
			// The object is activated first so that its receivers are active when the SetText
			// message arrives. With the default options, SendMessage logs an error if nothing on
			// the object handles it.
			MomentMessagePopObj.SendMessage("SetText",s);
		}
	}
	/// <summary>
	/// Same as Alert, but with the success sound.
	/// </summary>
	void AlertSuccess(string s){
		if(!MomentMessagePopObj.activeSelf){
			SoundManager.GetInstance.PlaySound("wear", false);
			MomentMessagePopObj.SetActive(true);
			MomentMessagePopObj.SendMessage("SetText",s);
		}
	}
}
