/*
 * Runs a timed on-air sequence as a coroutine and then ranks the player's group against rival
 * names. Start puts all five Girls on the air animator controller, counts down with sounds, waits
 * through the broadcast, returns them to the idle controller, and only then reveals the ranking
 * UI. GetRank reads the last-worn hair, top, bottom and socks names of five girl slots from
 * GameVar, writes GameVar.AIR_RANK and GameVar.VICTORY, and hands off to SetList, which fills ten
 * ranking rows. Rival names come from a shared cursor into team that Start seeds randomly and
 * GetGirlGroupName advances.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AirManager : MonoBehaviour {

	/// <summary>
	/// Countdown label; Start rewrites its Text component at each step and hides it once the
	/// countdown ends.
	/// </summary>
	public GameObject Count;
	/// <summary>
	/// Activated only as the last step of Start, after the ranking has been filled in.
	/// </summary>
	public GameObject X;
	public GameObject RankObj;
	public GameObject RankBG;
	/// <summary>
	/// Start indexes slots 0 to 4 directly, so all five must be assigned and each must carry an
	/// Animator.
	/// </summary>
	public GameObject[] Girls = new GameObject[5];
	
	public Text team_name;
	
	public Text rank_text;
	
	/// <summary>
	/// SetList writes indices 0 to 9 unconditionally, so all ten rows must be assigned.
	/// </summary>
	public Text[] team_txt = new Text[10];
	
	/// <summary>
	/// Rival name pool, read in a circle by GetGirlGroupName so a run of ten rows can wrap past the
	/// end.
	/// </summary>
	private string[] team = new string[] { "수녀시대", "아이미", "에이펑크", "마마무우", "3NE1", "F(y)", "BOB", "남자친구", "EXIT", "미쓰비", "티날라", "비스타", "에이오아이", "달비치", "레드벨", "다니엘", "문샤벳", "아이스티", "가비엔에이", "와츠업" };
	/// <summary>
	/// Cursor into team shared by GetGirlGroupName across calls; Start seeds it before GetRank
	/// runs.
	/// </summary>
	private int index;
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so each WaitForSeconds pauses only this
	/// sequence, not the frame loop.
	/// </summary>
	IEnumerator Start () {
		// 걸그룹 의상 변경
		Girls[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_air") as RuntimeAnimatorController;
		Girls[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_air") as RuntimeAnimatorController;
		Girls[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_air") as RuntimeAnimatorController;
		Girls[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_air") as RuntimeAnimatorController;
		Girls[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_air") as RuntimeAnimatorController;
		
		team_name.text = "그룹명: " + GameVar.GROUP_NAME;
		
		// One second pause after showing the group name before the countdown appears.
		yield return new WaitForSeconds(1f);
		
		// 카운트
		Count.SetActive(true);
		SoundManager.GetInstance.PlaySound("complete");
		
		yield return new WaitForSeconds(1f);
		Count.transform.GetComponent<Text>().text = "On Air 4";
		SoundManager.GetInstance.PlaySound("complete");
		
		yield return new WaitForSeconds(1f);
		Count.transform.GetComponent<Text>().text = "On Air 3";
		SoundManager.GetInstance.PlaySound("complete");
		
		// The gaps between steps shrink (1, 1, 0.7, 0.6, 0.5 seconds) so the countdown speeds up
		// toward Start!.
		yield return new WaitForSeconds(0.7f);
		Count.transform.GetComponent<Text>().text = "On Air 2";
		SoundManager.GetInstance.PlaySound("complete");
		
		yield return new WaitForSeconds(0.6f);
		Count.transform.GetComponent<Text>().text = "On Air 1";
		SoundManager.GetInstance.PlaySound("complete");
		
		yield return new WaitForSeconds(0.5f);
		Count.transform.GetComponent<Text>().text = "Start!";
		SoundManager.GetInstance.PlaySound("go");		
		
		yield return new WaitForSeconds(0.5f);
		Count.SetActive(false);
		// The dance sound starts as the countdown hides, and the broadcast then lasts the
		// following ten-second wait.
		SoundManager.GetInstance.PlaySound("dance");
		
		// 방송 종료.
		yield return new WaitForSeconds(10f);
		
		// 걸그룹 의상 변경
		Girls[0].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_idle") as RuntimeAnimatorController;
		// Costumes go back to the idle controller before the ranking is revealed 1.3 seconds
		// later.
		Girls[1].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_idle") as RuntimeAnimatorController;
		Girls[2].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_idle") as RuntimeAnimatorController;
		Girls[3].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_idle") as RuntimeAnimatorController;
		Girls[4].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controller/Rana_idle") as RuntimeAnimatorController;
		
		yield return new WaitForSeconds(1.3f);
		
		SoundManager.GetInstance.PlaySound("wear");
		
		RankObj.SetActive(true);
		RankBG.SetActive(true);
		rank_text.gameObject.SetActive(true);
		
		// Integer Random.Range excludes its maximum, so index is 0 to 19; it must be set before
		// GetRank because SetList consumes it through GetGirlGroupName.
		index = Random.Range(0,team.Length);
		
		// 랭킹 떠야징~
		GetRank();
		
		// Shown only after GetRank has written the rank and the list.
		X.SetActive(true);
	}
	
	
	/// <summary>
	/// Rank 1 needs every one of five girl slots to wear an allowed item in all four categories;
	/// the first mismatch anywhere in the chain gives a random rank instead.
	/// </summary>
	private void GetRank()
	{
		// Each Substring below takes a fixed-length prefix and would throw on a shorter name, so
		// all twenty lengths are checked first; if any is too short, AIR_RANK is not assigned here
		// and keeps its earlier value.
		if(GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME.Length >= 8
			&& GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME.Length >= 11
			&& GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME.Length >= 18
			&& GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME.Length >= 7
			&& GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME.Length >= 8
			&& GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME.Length >= 11
			&& GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME.Length >= 18
			&& GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME.Length >= 7
			&& GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME.Length >= 8
			&& GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME.Length >= 11
			&& GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME.Length >= 18
			&& GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME.Length >= 7
			&& GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME.Length >= 8
			&& GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME.Length >= 11
			&& GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME.Length >= 18
			&& GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME.Length >= 7
			&& GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME.Length >= 8
			&& GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME.Length >= 11
			&& GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME.Length >= 18
			&& GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME.Length >= 7
			)
		{
			// Checks run FRONT, LEFT01, RIGHT01, LEFT02, RIGHT02, each in the order hair, top,
			// bottom, socks, with three allowed prefixes per category compared by exact prefix
			// match.
			if(GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_1") || GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_2") || GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_3"))
			{
				if(GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_1") || GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_2") || GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_7"))
				{
					if(GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_1") || GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_3") || GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_4"))
					{
						if(GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_1") || GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_2") || GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_7"))
						{
							if(GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_1") || GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_2") || GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_3"))
							{
								if(GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_1") || GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_2") || GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_7"))
								{
									if(GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_1") || GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_3") || GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_4"))
									{
										if(GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_1") || GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_2") || GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_7"))
										{
											if(GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_1") || GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_2") || GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_3"))
											{
												if(GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_1") || GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_2") || GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_7"))
												{
													if(GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_1") || GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_3") || GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_4"))
													{
														if(GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_1") || GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_2") || GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_7"))
														{
															if(GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_1") || GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_2") || GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_3"))
															{
																if(GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_1") || GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_2") || GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_7"))
																{
																	if(GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_1") || GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_3") || GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_4"))
																	{
																		if(GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_1") || GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_2") || GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_7"))
																		{
																			if(GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_1") || GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_2") || GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME.Substring(0,8).Equals("1 hair_3"))
																			{
																				if(GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_1") || GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_2") || GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME.Substring(0,11).Equals("5 clothes_7"))
																				{
																					if(GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_1") || GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_3") || GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME.Substring(0,18).Equals("6_clothes_bottom_4"))
																					{
																						if(GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_1") || GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_2") || GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME.Substring(0,7).Equals("9-leg_7"))
																						{
																							// Reached only when all twenty prefix checks have
																							// passed.
																							GameVar.AIR_RANK = 1;
																						}
																						else
																						{
																							// Integer Random.Range(2,10) yields 2 to 9, so a
																							// failed outfit never ranks first and never ranks
																							// tenth.
																							GameVar.AIR_RANK = Random.Range(2,10);
																						}
																					}
																					else
																					{
																						GameVar.AIR_RANK = Random.Range(2,10);
																					}
																				}
																				else
																				{
																					GameVar.AIR_RANK = Random.Range(2,10);
																				}	
																			}
																			else
																			{
																				GameVar.AIR_RANK = Random.Range(2,10);
																			}	
																		}
																		else
																		{
																			GameVar.AIR_RANK = Random.Range(2,10);
																		}
																	}
																	else
																	{
																		GameVar.AIR_RANK = Random.Range(2,10);
																	}
																}
																else
																{
																	GameVar.AIR_RANK = Random.Range(2,10);
																}
															}
															else
															{
																GameVar.AIR_RANK = Random.Range(2,10);
															}
														}
														else
														{
															GameVar.AIR_RANK = Random.Range(2,10);
														}
													}
													else
													{
														GameVar.AIR_RANK = Random.Range(2,10);
													}
												}
												else
												{
													GameVar.AIR_RANK = Random.Range(2,10);
												}
											}
											else
											{
												GameVar.AIR_RANK = Random.Range(2,10);
											}
										}
										else
										{
											GameVar.AIR_RANK = Random.Range(2,10);
										}
									}
									else
									{
										GameVar.AIR_RANK = Random.Range(2,10);
									}
								}
								else
								{
									GameVar.AIR_RANK = Random.Range(2,10);
								}
							}
							else
							{
								GameVar.AIR_RANK = Random.Range(2,10);
							}
						}
						else
						{
							GameVar.AIR_RANK = Random.Range(2,10);
						}
					}
					else
					{
						GameVar.AIR_RANK = Random.Range(2,10);
					}
				}
				else
				{
					GameVar.AIR_RANK = Random.Range(2,10);
				}
			}
			else
			{
				GameVar.AIR_RANK = Random.Range(2,10);
			}	
		}
		
		// VICTORY is only ever set to true here, never cleared.
		if(GameVar.AIR_RANK == 1)
			GameVar.VICTORY = true;
		
		// Whatever AIR_RANK holds at this point is displayed, including a value left over when the
		// length guard failed.
		rank_text.text = "결과: " + GameVar.AIR_RANK + "등";
		
		
		SetList();
	}
	
	/// <summary>
	/// Row i shows rank i+1; the row equal to AIR_RANK gets the player's group and every other row
	/// takes the next rival name.
	/// </summary>
	private void SetList()
	{
		for(int i =0; i<10; i++)
		{
			// If AIR_RANK is outside 1 to 10, no row matches and all ten rows are rivals.
			if((i+1) == GameVar.AIR_RANK)
			{
				team_txt[i].text = GameVar.AIR_RANK + "위 " + GameVar.GROUP_NAME;
			}
			else
			{
				// Example: index 18 and AIR_RANK 3 give row 0 team[18], row 1 team[19], row 2 the
				// player, row 3 team[0] after the wrap, and so on through row 9.
				team_txt[i].text = (i+1) + "위 " + GetGirlGroupName();
			}
		}
	}
	
	/// <summary>
	/// Returns the name at the cursor, then advances it, wrapping from the last entry back to 0.
	/// </summary>
	private string GetGirlGroupName()
	{
		string rival_name = team[index];
		
		index++;
		
		// Wraps at the end of team.
		if(index == team.Length)
			index = 0;
		
		return rival_name;
	}
	
	/// <summary>
	/// Leaves this scene for LifeScene through AutoFade.
	/// </summary>
	public void x() {
		AutoFade.LoadLevel ("LifeScene", 0.5f, 0, Color.black);
	}
		


}
