/*
 * Drives a mission list panel whose fifteen rows are rebuilt from static GameVar flags each time
 * the panel is enabled. Rows 2 to 12 unlock when the previous mission flag is set, row 13 when
 * MISSION12 is set, row 14 when MISSION_ENDING is set and row 15 when MISSION14 is set. Each
 * button handler btn01 to btn15 checks its GameVar conditions, sets its mission flag, pays a
 * reward or charges a price, and calls RefreshInfo so the rows show the new state. Some handlers
 * also start coroutines that show cutscene objects for a few seconds. Alert and AlertSuccess send
 * messages to one shared popup, and Literal shortens large amounts into Korean unit strings.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class CtrMissionScroll : MonoBehaviour
{
    /// <summary>
    /// Description label for each row. RefreshInfo writes the real text first and then replaces it
    /// with a placeholder for any row that is still locked.
    /// </summary>
    public Text content_txt01;
    public Text content_txt02;
    public Text content_txt03;
    public Text content_txt04;
    public Text content_txt05;
    public Text content_txt06;
    public Text content_txt07;
    public Text content_txt08;
    public Text content_txt09;
    public Text content_txt10;
    public Text content_txt11;
    public Text content_txt12;
    public Text content_txt13;
    public Text content_txt14;
    public Text content_txt15;

    /// <summary>
    /// Button caption for each row. For rows 2 to 15, RefreshInfo also activates the button object
    /// when the row unlocks; row 1 only has its caption changed.
    /// </summary>
    public Text button_txt01;
    public Text button_txt02;
    public Text button_txt03;
    public Text button_txt04;
    public Text button_txt05;
    public Text button_txt06;
    public Text button_txt07;
    public Text button_txt08;
    public Text button_txt09;
    public Text button_txt10;
    public Text button_txt11;
    public Text button_txt12;
    public Text button_txt13;
    public Text button_txt14;
    public Text button_txt15;

    /// <summary>
    /// Row pictures swapped in when a row unlocks. There is no field for row 1 or row 13, so those
    /// rows keep whatever sprite the scene gives them.
    /// </summary>
    public Image M02_Image;
    public Image M03_Image;
    public Image M04_Image;
    public Image M05_Image;
    public Image M06_Image;
    public Image M07_Image;
    public Image M08_Image;
    public Image M09_Image;
    public Image M10_Image;
    public Image M11_Image;
    public Image M12_Image;
    public Image M14_Image;
    public Image M15_Image;

    /// <summary>
    /// Lock overlays for rows 2 to 15. btn02 to btn12, btn14 and btn15 read activeSelf as their
    /// gate, so they follow whatever lock state RefreshInfo last set.
    /// </summary>
    public GameObject lock02;
    public GameObject lock03;
    public GameObject lock04;
    public GameObject lock05;
    public GameObject lock06;
    public GameObject lock07;
    public GameObject lock08;
    public GameObject lock09;
    public GameObject lock10;
    public GameObject lock11;
    public GameObject lock12;
    public GameObject lock13;
    public GameObject lock14;
    public GameObject lock15;

    /// <summary>
    /// Shared popup used by Alert and AlertSuccess. While it is active, any new message is dropped.
    /// </summary>
    public GameObject MomentMessagePopObj;

    /// <summary>
    /// Cutscene objects that the show, ending, love and wedding coroutines switch on and off.
    /// </summary>
    public GameObject cut01;
    public GameObject cut02;
    public GameObject ending01;
    public GameObject ending02;
    public GameObject love01;
    public GameObject love02;
    public GameObject wedding01;

    /// <summary>
    /// Sprites that GetSprite searches by asset name.
    /// </summary>
    public List<Sprite> ItemSprite = new List<Sprite>();

    /// <summary>
    /// Price deducted from GameVar.Money by btn08. Literal shows it as "100억" on the row 8 button.
    /// </summary>
    private long bakance_price = 10000000000;

    /// <summary>
    /// Rewards for missions 1 to 7. RefreshInfo shows them in the descriptions, and btn01 to btn07
    /// add them to Money. Missions 8 onward pay no reward.
    /// </summary>
    private long reward_m01 = 2000000;
    private long reward_m02 = 10000000;
    private long reward_m03 = 50000000;
    private long reward_m04 = 100000000;
    private long reward_m05 = 300000000;
    private long reward_m06 = 500000000;
    private long reward_m07 = 1000000000;

    /// <summary>
    /// Rebuilds the rows on every enable, so flags changed elsewhere while the panel was hidden are
    /// shown when it opens.
    /// </summary>
    private void OnEnable()
    {
        RefreshInfo();
    }

    /// <summary>
    /// Sets every row's text, lock, button and sprite purely from GameVar flags. It can be called
    /// any number of times, and each handler calls it right after setting a flag.
    /// </summary>
    private void RefreshInfo()
    {
        // All descriptions are written first because the locked branches below overwrite some of
        // them. Moving these lines after the checks would show real mission text on locked rows.
        content_txt01.text = "길거리 캐스팅으로 첫번째멤버 섭외하기.\n보상금: " + Literal(reward_m01);
        content_txt02.text = "길거리 캐스팅으로 두번째멤버 섭외하기.\n보상금: " + Literal(reward_m02);
        content_txt03.text = "길거리 캐스팅으로 세번째멤버 섭외하기.\n보상금: " + Literal(reward_m03);
        content_txt04.text = "길거리의 안무가에 가서 웃는 법을 배워라.\n보상금: " + Literal(reward_m04);
        content_txt05.text = "길거리 캐스팅으로 네번째멤버 섭외하기.\n보상금: " + Literal(reward_m05);
        content_txt06.text = "안무가에게 가서 댄스를 배워라.\n보상금: " + Literal(reward_m06);
        content_txt07.text = "길거리 캐스팅으로 다번째멤버 섭외하기.\n보상금: " + Literal(reward_m07);
        content_txt08.text = "멤버전원 바캉스 보내주기.\n조건: 전원 수영복입힐것.";
        content_txt09.text = "멤버전원 요정성형 시키기.";
        content_txt10.text = "생방송 출연을 위해 길거리의 방송국에 입성하기.";
        content_txt11.text = "방송국 들어가서 생방송에 출연하기.";
        content_txt12.text = "생방송에서 1등하기\n비싸게 치장할수록 좋음.";
        content_txt13.text = "오덕제의 대망의 엔딩보기.";
        content_txt14.text = "김다솜과 사귀기.";
        content_txt15.text = "김다솜과 결혼하기.";

        // Row 1 has no lock and no image, so only its caption changes between the "next mission"
        // and "mission complete" labels.
        if (!GameVar.MISSION01)//0번
        {
            button_txt01.text = "다음미션보기";
        }
        else
        {
            button_txt01.text = "미션완료";
        }
        // Every row from here uses the same three states. If the row's flag is set, it shows as
        // complete. If only the previous flag is set, it unlocks with an action caption. Otherwise
        // the lock is shown and the description becomes a placeholder.
        if (!GameVar.MISSION02)//02
        {
            if (GameVar.MISSION01)
            {
                lock02.SetActive(false);
                button_txt02.gameObject.SetActive(true);
                button_txt02.text = "다음미션보기";
                M02_Image.sprite = GetSprite("level_mission_m02");
            }else
            {
                lock02.SetActive(true);
                content_txt02.text = "다음 미션을 향하여..";
            }
        }
        else
        {
            lock02.SetActive(false);
            button_txt02.gameObject.SetActive(true);
            button_txt02.text = "미션완료";
            M02_Image.sprite = GetSprite("level_mission_m02");
        }
        if (!GameVar.MISSION03)//03
        {
            if (GameVar.MISSION02)
            {
                lock03.SetActive(false);
                button_txt03.gameObject.SetActive(true);
                button_txt03.text = "다음미션보기";
                M03_Image.sprite = GetSprite("level_mission_m03");
            }else
            {
                lock03.SetActive(true);
                content_txt03.text = "다음 미션을 향하여..";
            }
        }
        else
        {
            lock03.SetActive(false);
            button_txt03.gameObject.SetActive(true);
            button_txt03.text = "미션완료";
            M03_Image.sprite = GetSprite("level_mission_m03");
        }
        if (!GameVar.MISSION04)//04
        {
            if (GameVar.MISSION03)
            {
                lock04.SetActive(false);
                button_txt04.gameObject.SetActive(true);
                button_txt04.text = "다음미션보기";
                // Sprite names are not numbered by row. Row 4 uses the smile sprite, row 5 uses
                // m04 and row 7 uses m05, so check the list before renumbering.
                M04_Image.sprite = GetSprite("level_mission_smile");
            }
            else
            {
                lock04.SetActive(true);
                content_txt04.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock04.SetActive(false);
            button_txt04.gameObject.SetActive(true);
            button_txt04.text = "미션완료";
            M04_Image.sprite = GetSprite("level_mission_smile");
        }
        if (!GameVar.MISSION05)//05
        {
            if (GameVar.MISSION04)
            {
                lock05.SetActive(false);
                button_txt05.gameObject.SetActive(true);
                button_txt05.text = "다음미션보기";
                M05_Image.sprite = GetSprite("level_mission_m04");
            }
            else
            {
                lock05.SetActive(true);
                content_txt05.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock05.SetActive(false);
            button_txt05.gameObject.SetActive(true);
            button_txt05.text = "미션완료";
            M05_Image.sprite = GetSprite("level_mission_m04");
        }
        
        if (!GameVar.MISSION06)//06
        {
            if (GameVar.MISSION05)
            {
                lock06.SetActive(false);
                button_txt06.gameObject.SetActive(true);
                button_txt06.text = "다음미션보기";
                M06_Image.sprite = GetSprite("level_mission_dance");
            }
            else
            {
                lock06.SetActive(true);
                content_txt06.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock06.SetActive(false);
            button_txt06.gameObject.SetActive(true);
            button_txt06.text = "미션완료";
            M06_Image.sprite = GetSprite("level_mission_dance");
        }
        
        if (!GameVar.MISSION07)//07
        {
            if (GameVar.MISSION06)
            {
                lock07.SetActive(false);
                button_txt07.gameObject.SetActive(true);
                button_txt07.text = "다음미션보기";
                M07_Image.sprite = GetSprite("level_mission_m05");
            }
            else
            {
                lock07.SetActive(true);
                content_txt07.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock07.SetActive(false);
            button_txt07.gameObject.SetActive(true);
            button_txt07.text = "미션완료";
            M07_Image.sprite = GetSprite("level_mission_m05");
        }
        
        // Row 8 is a paid mission. While it is available, its caption shows the price instead of
        // an action label.
        if (!GameVar.MISSION08)//08
        {
            if (GameVar.MISSION07)
            {
                lock08.SetActive(false);
                button_txt08.gameObject.SetActive(true);
                // With bakance_price at 10,000,000,000, Literal returns "100억", so the caption
                // reads exactly that.
                button_txt08.text = "" + Literal(bakance_price);
                M08_Image.sprite = GetSprite("level_mission_bakance");
            }
            else
            {
                lock08.SetActive(true);
                content_txt08.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock08.SetActive(false);
            button_txt08.gameObject.SetActive(true);
            // Completed rows 8, 9, 14 and 15 get a replay caption rather than "mission complete",
            // because their handlers replay a cutscene when pressed again.
            button_txt08.text = "다시보기";
            M08_Image.sprite = GetSprite("level_mission_bakance");
        }
        
        if (!GameVar.MISSION09)//09
        {
            if (GameVar.MISSION08)
            {
                lock09.SetActive(false);
                button_txt09.gameObject.SetActive(true);
                button_txt09.text = "다음미션보기";
                M09_Image.sprite = GetSprite("level_mission_faceoff");
            }
            else
            {
                lock09.SetActive(true);
                content_txt09.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock09.SetActive(false);
            button_txt09.gameObject.SetActive(true);
            button_txt09.text = "다시보기";
            M09_Image.sprite = GetSprite("level_mission_faceoff");
        }
        
        if (!GameVar.MISSION10)//10
        {
            if (GameVar.MISSION09)
            {
                lock10.SetActive(false);
                button_txt10.gameObject.SetActive(true);
                button_txt10.text = "다음미션보기";
                M10_Image.sprite = GetSprite("level_mission_bansongkuk");
            }
            else
            {
                lock10.SetActive(true);
                content_txt10.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock10.SetActive(false);
            button_txt10.gameObject.SetActive(true);
            button_txt10.text = "미션완료";
            M10_Image.sprite = GetSprite("level_mission_bansongkuk");
        }
        
        if (!GameVar.MISSION11)//11
        {
            if (GameVar.MISSION10)
            {
                lock11.SetActive(false);
                button_txt11.gameObject.SetActive(true);
                button_txt11.text = "다음미션보기";
                M11_Image.sprite = GetSprite("level_mission_onair");
            }
            else
            {
                lock11.SetActive(true);
                content_txt11.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock11.SetActive(false);
            button_txt11.gameObject.SetActive(true);
            button_txt11.text = "미션완료";
            M11_Image.sprite = GetSprite("level_mission_onair");
        }
        
        if (!GameVar.MISSION12)//12
        {
            if (GameVar.MISSION11)
            {
                lock12.SetActive(false);
                button_txt12.gameObject.SetActive(true);
                button_txt12.text = "다음미션보기";
                M12_Image.sprite = GetSprite("level_mission_one");
            }
            else
            {
                lock12.SetActive(true);
                content_txt12.text = "다음 미션을 향하여..";
            }
        }else
        {
            lock12.SetActive(false);
            button_txt12.gameObject.SetActive(true);
            button_txt12.text = "미션완료";
            M12_Image.sprite = GetSprite("level_mission_one");
        }
        // Row 13 has no completed state of its own. It depends only on MISSION12, keeps its ending
        // caption once unlocked, and has no image swap.
        if (GameVar.MISSION12)//13
        {
            lock13.SetActive(false);
            button_txt13.gameObject.SetActive(true);
            button_txt13.text = "엔딩보기";
        }
        else
        {
            lock13.SetActive(true);
            content_txt13.text = "오덕제의 대망의 엔딩보기";
        }
        // Row 14 unlocks from MISSION_ENDING, which only btn13 sets. Finishing mission 12 is not
        // enough; the ending must be played once.
        if (!GameVar.MISSION14)//14
        {
            if (GameVar.MISSION_ENDING)
            {
                lock14.SetActive(false);
                button_txt14.gameObject.SetActive(true);
                button_txt14.text = "대쉬하기";
                M14_Image.sprite = GetSprite("level_mission_love");
            }
            else
            {
                lock14.SetActive(true);
                content_txt14.text = "추가 미션을 향하여..";
            }
        }
        else
        {
            lock14.SetActive(false);
            button_txt14.gameObject.SetActive(true);
            button_txt14.text = "다시보기";
            M14_Image.sprite = GetSprite("level_mission_love");
        }
        if (!GameVar.MISSION15)//15
        {
            if (GameVar.MISSION14)
            {
                lock15.SetActive(false);
                button_txt15.gameObject.SetActive(true);
                button_txt15.text = "청혼하기";
                // Rows 14 and 15 show the same sprite.
                M15_Image.sprite = GetSprite("level_mission_love");
            }
            else
            {
                lock15.SetActive(true);
                content_txt15.text = "추가 미션을 향하여..";
            }
        }
        else
        {
            lock15.SetActive(false);
            button_txt15.gameObject.SetActive(true);
            button_txt15.text = "다시보기";
            M15_Image.sprite = GetSprite("level_mission_love");
        }
    }

    /// <summary>
    /// Row 1 has no lock check because it is never locked. The outer flag check means the reward
    /// can be paid only once.
    /// </summary>
    public void btn01()//0번
    {
        if (!GameVar.MISSION01)
        {
            // Needs at least one recruited member and the front slot present; each of these
            // conditions has its own failure message.
            if (GameVar.GIRL_NUMBER >= 1)
            {
                if (GameVar.GIRL_FRONT)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    // The flag is set before the popup and the payment. AlertSuccess is skipped
                    // when the popup is already open, but the flag and the money are still
                    // applied, and RefreshInfo runs last so the row shows as complete.
                    GameVar.MISSION01 = true;
                    AlertSuccess("보상금 " + Literal(reward_m01) + "원 획득");
                    GameVar.Money += reward_m01;
                    RefreshInfo();
                }else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    /// <summary>
    /// The lock check keeps this from running before mission 1 is done, even if the button is
    /// pressed while the row is locked.
    /// </summary>
    public void btn02()//02
    {
        if ((!GameVar.MISSION02) && (!lock02.activeSelf))
        {
            // Each recruitment mission raises the required GIRL_NUMBER by one: 2 here, 3 for
            // mission 3, 4 for mission 5 and 5 for mission 7. It also requires one more slot flag
            // to be present each time.
            if (GameVar.GIRL_NUMBER >= 2)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION02 = true;
                    AlertSuccess("보상금 " + Literal(reward_m02) + "원 획득");
                    GameVar.Money += reward_m02;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn03()//03
    {
        if ((!GameVar.MISSION03) && (!lock03.activeSelf))
        {
            if (GameVar.GIRL_NUMBER >= 3)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION03 = true;
                    AlertSuccess("보상금 " + Literal(reward_m03) + "원 획득");
                    GameVar.Money += reward_m03;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn04()//04
    {
        if ((!GameVar.MISSION04) && (!lock04.activeSelf))
        {
            // Missions 4 and 6 test a single skill flag (SMAILE, DANCE) instead of a member count,
            // but still require the attendance of the members recruited so far.
            if (GameVar.SMAILE)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION04 = true;
                    AlertSuccess("보상금 " + Literal(reward_m04) + "원 획득");
                    GameVar.Money += reward_m04;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn05()//05
    {
        if ((!GameVar.MISSION05) && (!lock05.activeSelf))
        {
            if (GameVar.GIRL_NUMBER >= 4)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION05 = true;
                    AlertSuccess("보상금 " + Literal(reward_m05) + "원 획득");
                    GameVar.Money += reward_m05;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn06()//06
    {
        if ((!GameVar.MISSION06) && (!lock06.activeSelf))
        {
            // DANCE alone gates this mission, and the same four slots as mission 5 must be
            // present.
            if (GameVar.DANCE)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION06 = true;
                    AlertSuccess("보상금 " + Literal(reward_m06) + "원 획득");
                    GameVar.Money += reward_m06;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn07()//07
    {
        if ((!GameVar.MISSION07) && (!lock07.activeSelf))
        {
            // This is the last recruitment mission: five members and all five slot flags. From
            // mission 8 on, every handler requires all five slots.
            if (GameVar.GIRL_NUMBER >= 5)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION07 = true;
                    AlertSuccess("보상금 " + Literal(reward_m07) + "원 획득");
                    GameVar.Money += reward_m07;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    /// <summary>
    /// Four gates are checked in order: all five members present, every member's last bikini name
    /// non-empty, enough money, then payment. Each failing gate shows its own message and changes
    /// nothing.
    /// </summary>
    public void btn08()//08
    {
        if (!GameVar.MISSION08 && !lock08.activeSelf)
        {
            if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
            {
                // Each slot's last-worn bikini name must differ from string.Empty. A null name
                // would throw here instead of failing the check.
                if (!GameVar.GIRL_FRONT_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) &&
                    !GameVar.GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) &&
                    !GameVar.GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) &&
                    !GameVar.GIRL_LEFT01_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) &&
                    !GameVar.GIRL_LEFT02_LAST_WEAR_BIKINI_NAME.Equals(string.Empty))
                {
                    // Money is taken before the flag is set. For example, a balance of
                    // 12,000,000,000 drops to 2,000,000,000 and the mission completes; a balance
                    // of 9,999,999,999 only shows the alert.
                    if (GameVar.Money >= bakance_price)
                    {
                        GameVar.Money -= bakance_price;

                        SoundManager.GetInstance.PlaySound("wear");
                        GameVar.MISSION08 = true;
                        RefreshInfo();
                        // The coroutine is started by its string name, so renaming show breaks
                        // this call without a compile error. "1" selects cut01.
                        StartCoroutine("show", "1");
                    }else
                    {
                        Alert("ㅉㅉㅉ. 돈은 모으고 사업해라.");
                    }
                }else
                {
                    Alert("멤버들 모두에게 수영복을 입히세요.");
                }
            }else{
                Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
            }
        }else if (GameVar.MISSION08 && !lock08.activeSelf)
        {
            SoundManager.GetInstance.PlaySound("button");
            StartCoroutine("show", "1");
        }
    }

    /// <summary>
    /// The argument "1" shows cut01 and "2" shows cut02 for four seconds. Any other value shows
    /// nothing but still waits. Two quick presses start two overlapping runs, and the first run to
    /// finish hides the object.
    /// </summary>
    IEnumerator show(string a)
    {
    
        if (a.Equals("1")){cut01.SetActive(true);}
        if (a.Equals("2")){cut02.SetActive(true);}
        yield return new WaitForSeconds(4.0f);
        if (a.Equals("1")){cut01.SetActive(false);}
        if (a.Equals("2")){cut02.SetActive(false);}
    }

    /// <summary>
    /// Missions 9 to 12 pay no reward; they only set their flag, and mission 9 also plays cut02.
    /// </summary>
    public void btn09()//09
    {
        if (!GameVar.MISSION09 && !lock09.activeSelf)
        {
            if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
            {
                // For each member, indices 2 through 11 of their face item array are checked, and
                // any single entry equal to 1 passes. Indices 0 and 1 are ignored, so the array
                // must have at least twelve entries. Members are checked in the order front,
                // left01, left02, right01, right02.
                if ((GameVar.GIRL_FRONT_FACE_ITEM[2] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[3] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[4] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[5] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[6] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[7] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[8] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[9] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[10] == 1 || GameVar.GIRL_FRONT_FACE_ITEM[11] == 1))
                {
                    if ((GameVar.GIRL_LEFT01_FACE_ITEM[2] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[3] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[4] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[5] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[6] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[7] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[8] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[9] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[10] == 1 || GameVar.GIRL_LEFT01_FACE_ITEM[11] == 1))
                    {
                        if ((GameVar.GIRL_LEFT02_FACE_ITEM[2] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[3] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[4] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[5] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[6] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[7] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[8] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[9] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[10] == 1 || GameVar.GIRL_LEFT02_FACE_ITEM[11] == 1))
                        {
                            if ((GameVar.GIRL_RIGHT01_FACE_ITEM[2] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[3] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[4] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[5] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[6] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[7] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[8] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[9] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[10] == 1 || GameVar.GIRL_RIGHT01_FACE_ITEM[11] == 1))
                            {
                                if ((GameVar.GIRL_RIGHT02_FACE_ITEM[2] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[3] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[4] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[5] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[6] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[7] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[8] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[9] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[10] == 1 || GameVar.GIRL_RIGHT02_FACE_ITEM[11] == 1))
                                {
                                    SoundManager.GetInstance.PlaySound("wear");
                                    GameVar.MISSION09 = true;
                                    RefreshInfo();
                                    StartCoroutine("show", "2");
                                }else
                                {
                                    // All five nested failures show the same message, so the
                                    // player is not told which member is missing the item.
                                    Alert("멤버들 모두를 요정 성형 시키세요.");
                                }
                            }else
                            {
                                Alert("멤버들 모두를 요정 성형 시키세요.");
                            }
                        }else
                        {
                            Alert("멤버들 모두를 요정 성형 시키세요.");
                        }
                    }else
                    {
                        Alert("멤버들 모두를 요정 성형 시키세요.");
                    }
                }else
                {
                    Alert("멤버들 모두를 요정 성형 시키세요.");
                }
            }else
            {
                Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
            }
        }else if (GameVar.MISSION09 && !lock09.activeSelf)
        {
            SoundManager.GetInstance.PlaySound("button");
            StartCoroutine("show", "2");
        }
    }

    /// <summary>
    /// BANGSONGKUK_IN must already be set elsewhere; this handler only confirms it with full
    /// attendance and records the mission.
    /// </summary>
    public void btn10()//10
    {
        if (!GameVar.MISSION10 && !lock10.activeSelf)
        {
            if (GameVar.BANGSONGKUK_IN)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION10 = true;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn11()//11
    {
        if (!GameVar.MISSION11 && !lock11.activeSelf)
        {
            // ENTER_AIR_FIRST plays the same role for mission 11 that BANGSONGKUK_IN plays for
            // mission 10.
            if (GameVar.ENTER_AIR_FIRST)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION11 = true;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("현재 미션을 아직 완료하지 못했어요.");
            }
        }
    }

    public void btn12()//12
    {
        if (!GameVar.MISSION12 && !lock12.activeSelf)
        {
            // VICTORY has its own failure message, different from the generic "not yet complete"
            // alert the other missions use.
            if (GameVar.VICTORY)
            {
                if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
                {
                    SoundManager.GetInstance.PlaySound("wear");
                    GameVar.MISSION12 = true;
                    RefreshInfo();
                }
                else
                {
                    Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
                }
            }
            else
            {
                Alert("아직 1등 못했네요ㅋㅋ. 아이들을 비싸게 치장하세요.");
            }
        }
    }

    /// <summary>
    /// The only gate is MISSION12; there is no completion flag check, so every press replays the
    /// ending. MISSION_ENDING is set on each press, and the first press is what unlocks row 14 on
    /// the following refresh.
    /// </summary>
    public void btn13()//13
    {
        if (GameVar.MISSION12)//12
        {
            StartCoroutine("ending");
            GameVar.MISSION_ENDING = true;
            RefreshInfo();
        }
    }

    /// <summary>
    /// Shows ending01 for 4.5 seconds and then ending02 for 6.5 seconds, 11 seconds in total, with
    /// one sound at the start.
    /// </summary>
    IEnumerator ending()
    {
        SoundManager.GetInstance.PlaySound("wear");
        ending01.SetActive(true);
        yield return new WaitForSeconds(4.5f);
        ending01.SetActive(false);
        ending02.SetActive(true);
        yield return new WaitForSeconds(6.5f);
        ending02.SetActive(false);
    }

    /// <summary>
    /// The replay branch at the end plays the love scene again once the mission is done.
    /// </summary>
    public void btn14()//14
    {
        if ((!GameVar.MISSION14) && (!lock14.activeSelf))
        {
            if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
            {
                // Counts the entries equal to 1 in row 1 of the front member's 2D bikini array, at
                // columns 0 to 9. All ten must be 1. For example, nine owned colours gives owned =
                // 9 and shows the alert.
                int owned = 0;
                for (int i = 0; i < 10; i++)
                {
                    if (GameVar.GIRL_FRONT_BIKINI_ITEM[1, i] == 1)
                    {
                        owned++;
                    }
                }
                
                if(owned == 10){
                    // The scene starts before the flag and the refresh. The coroutine only toggles
                    // the love objects, so the order does not change its result.
                    StartCoroutine("love");
                    GameVar.MISSION14 = true;
                    RefreshInfo();
                }else
                {
                    Alert("나 표범수영복 색상별로 다사주면 사겨줄게. 총10벌이넹ㅎㅎ");
                }
            }
            else
            {
                Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
            }
        }else if (GameVar.MISSION14 && !lock14.activeSelf)
        {
            StartCoroutine("love");
        }
    }

    /// <summary>
    /// Same structure as btn14: the attendance gate, a condition on owned items, then the scene and
    /// flag, or a replay once the mission is done.
    /// </summary>
    public void btn15()//15
    {
        if ((!GameVar.MISSION15) && (!lock15.activeSelf))
        {
            if (GameVar.GIRL_FRONT && GameVar.GIRL_LEFT01 && GameVar.GIRL_RIGHT01 && GameVar.GIRL_LEFT02 && GameVar.GIRL_RIGHT02)
            {
                // The scan covers the first BOMUL_NUM entries of bomul. Each of the four stone
                // names is counted at most once through its bool, so duplicates do not add up. For
                // example, [rock01, rock01, rock02, rock03] gives countIndex = 3 and fails.
                int countIndex = 0;
                bool rock01 = false;
                bool rock02 = false;
                bool rock03 = false;
                bool rock04 = false;
                for(int i = 0; i < GameVar.BOMUL_NUM; i++){
                    if( !rock01 && GameVar.bomul[i].Equals("item_rock01"))
                    {
                        rock01 = true;
                        countIndex++;
                    }
                    if( !rock02 && GameVar.bomul[i].Equals("item_rock02"))
                    {
                        rock02 = true;
                        countIndex++;
                    }
                    if( !rock03 && GameVar.bomul[i].Equals("item_rock03"))
                    {
                        rock03 = true;
                        countIndex++;
                    }
                    if( !rock04 && GameVar.bomul[i].Equals("item_rock04"))
                    {
                        rock04 = true;
                        countIndex++;
                    }
                }
                
                // Passes only when all four distinct names were found. If BOMUL_NUM is 0, the loop
                // does not run and the count stays at 0.
                if (countIndex == 4) {
                    StartCoroutine("wedding");
                    GameVar.MISSION15 = true;
                    RefreshInfo();
                }else
                {
                    Alert("행운석 희망,소망,나눔,사랑 을 한개씩 예물로 사주면 결혼할게여!");
                }
            }
            else
            {
                Alert("멤버들이 한명이라도 결근하면 다음 미션을 수행 할수 없어요.ㅜㅜ");
            }
        }else if (GameVar.MISSION15 && !lock15.activeSelf) {
            StartCoroutine("wedding");
        }
    }

    /// <summary>
    /// Shows love01 and then love02, 4.5 seconds each, 9 seconds in total.
    /// </summary>
    IEnumerator love()
    {
        SoundManager.GetInstance.PlaySound("wear");
        love01.SetActive(true);
        yield return new WaitForSeconds(4.5f);
        love01.SetActive(false);
        love02.SetActive(true);
        yield return new WaitForSeconds(4.5f);
        love02.SetActive(false);
    }

    /// <summary>
    /// One 4.5-second scene. btn15 uses it both the first time and for replays.
    /// </summary>
    IEnumerator wedding()
    {
        SoundManager.GetInstance.PlaySound("wear");
        wedding01.SetActive(true);
        yield return new WaitForSeconds(4.5f);
        wedding01.SetActive(false);
    }

    /// <summary>
    /// Returns the first sprite whose name matches exactly. List.Find returns null when none
    /// matches, and that null would then be assigned as the row's sprite.
    /// </summary>
    public Sprite GetSprite(string s)
    {
        return ItemSprite.Find(d => d.name == s);
    }

    /// <summary>
    /// Failure popup. If the popup is already showing, the message and its sound are dropped rather
    /// than queued. SendMessage calls SetText on the popup's components, and by default it logs an
    /// error when none of them has that method.
    /// </summary>
    private void Alert(string s)
    {
        if(!MomentMessagePopObj.activeSelf){
            SoundManager.GetInstance.PlaySound("not_money");
            MomentMessagePopObj.SetActive(true);
            MomentMessagePopObj.SendMessage("SetText", s);
        }
    }
    
    /// <summary>
    /// Same as Alert except for the sound. Callers have already changed game state before calling
    /// it, so a dropped message loses only the notice.
    /// </summary>
    private void AlertSuccess(string s)
    {
        if(!MomentMessagePopObj.activeSelf){
            SoundManager.GetInstance.PlaySound("wear");
            MomentMessagePopObj.SetActive(true);
            MomentMessagePopObj.SendMessage("SetText", s);
        }
    }

    /// <summary>
    /// Turns an amount into leading digits plus the largest Korean unit that fits. The later checks
    /// overwrite the earlier ones, so the largest matching unit wins.
    /// </summary>
    private string Literal(long m)
    {
        // Amounts under five digits match no check and return an empty string. 0 also returns
        // empty, because "##" formats zero as an empty string.
        string ret = string.Empty;

        // Only the digits above the chosen unit are kept and everything below is dropped. For
        // example, 2,000,000 has 7 digits, keeps "200" and gives "200만"; 150,000,000 has 9 digits
        // and gives "1억", losing the 5천만.
        if (m.ToString("##").Length >= 5){ret = m.ToString("##").Substring(0,m.ToString("##").Length-4)+"만";}
        if (m.ToString("##").Length >= 9){ret = m.ToString("##").Substring(0,m.ToString("##").Length-8)+"억";}
        // With the values used in this panel, at most 11 digits, the 조 and 경 branches are never
        // reached.
        if (m.ToString("##").Length >= 13){ret = m.ToString("##").Substring(0,m.ToString("##").Length-12)+"조";}
        if (m.ToString("##").Length >= 17){ret = m.ToString("##").Substring(0,m.ToString("##").Length-16)+"경";}

        return ret;
    }
}
