using UnityEngine;

public class UIManager : MonoBehaviour {
	
	public tk2dSprite mute_img;
	public GameObject MomentMessagePopObj;


	void Start()
	{
		GooglePlayGames.PlayGamesPlatform.Activate();
	}


	public void Sound()
	{
		if (GameVar.OnSelectiong)
			return;
		
		if (AudioListener.volume == 0f) {
			mute_img.SetSprite("mute_button");
			AudioListener.volume = 1;
		}
		
		else if (AudioListener.volume == 1f) {
			
			
			mute_img.SetSprite("mute_x_button");	
			
			AudioListener.volume = 0;
			
		}
	}
	

	public void Rank() {
		
		if (GameVar.OnSelectiong)
			return;
		
		SoundManager.GetInstance.PlaySound("button",false);
		
		if (!UnityEngine.Social.localUser.authenticated) {
			
			UnityEngine.Social.localUser.Authenticate((bool success) => {
				if (success) {
					
					//데이터 갱신
					ReportScore();
					
					//랭킹보기
					((GooglePlayGames.PlayGamesPlatform)UnityEngine.Social.Active).ShowLeaderboardUI();				
					
				} else {
					
					return;
				}
			});
		} else {
			//데이터 갱신
			ReportScore();
			
			//랭킹보기
			((GooglePlayGames.PlayGamesPlatform)UnityEngine.Social.Active).ShowLeaderboardUI();
		}
		
	}
	
	public void Cafe()
	{		
		if (GameVar.OnSelectiong)
			return;
		
		SoundManager.GetInstance.PlaySound("button",false);
		
		Application.OpenURL("http://cafe.example/fanclub");
		
	}


	public void no_ads(){
		
		if (GameVar.OnSelectiong)
			return;
		
		SoundManager.GetInstance.PlaySound("button",false);
		
		#if UNITY_ANDROID
		
		AndroidManager.Instance.Buy("product_03");
		
		
		#endif	
		
	}


	public void bomul_sajang(){

		if (GameVar.OnSelectiong)
			return;

		Alert(GameVar.BOMUL_NAME + "가져오게. 시간이 얼마없네.");

	}



	void ReportScore() {

		if (GameVar.Money.ToString("##").Length >= 9 && GameVar.Money < 21000000000000){
			int Money_100million = (int.Parse(GameVar.Money.ToString("##").Substring(0, GameVar.Money.ToString("##").Length - 8)));
			
			UnityEngine.Social.ReportScore(Money_100million, "LEADERBOARD_ID_MONEY", (bool success_score) => {
				if (success_score) {
					
				} else {
					
				}
			});
		}

		UnityEngine.Social.ReportScore(GameVar.AIR_RANK, "LEADERBOARD_ID_AIR_RANK", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});


		UnityEngine.Social.ReportScore(GameVar.BOMUL_NUM, "LEADERBOARD_ID_BOMUL", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});


		int HAIR_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 11 ; i ++ ){

			for(int j = 0 ; j < 10 ; j ++ ){

				if(GameVar.GIRL_FRONT_HAIR_ITEM[i,j] == 1) HAIR_ITEMS_COUNT += 1;		
				if(GameVar.GIRL_LEFT01_HAIR_ITEM[i,j] == 1) HAIR_ITEMS_COUNT += 1;;	
				if(GameVar.GIRL_RIGHT01_HAIR_ITEM[i,j] == 1) HAIR_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_LEFT02_HAIR_ITEM[i,j] == 1) HAIR_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_HAIR_ITEM[i,j] == 1) HAIR_ITEMS_COUNT += 1;
			}
		}

		UnityEngine.Social.ReportScore(HAIR_ITEMS_COUNT, "LEADERBOARD_ID_HAIR", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});




		int TOP_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 10 ; i ++ ){

			for(int j = 0 ; j < 10 ; j ++ ){

				if(GameVar.GIRL_FRONT_TOP_ITEM[i,j] == 1)  TOP_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT01_TOP_ITEM[i,j] == 1) TOP_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT01_TOP_ITEM[i,j] == 1)TOP_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_LEFT02_TOP_ITEM[i,j] == 1) TOP_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_TOP_ITEM[i,j] == 1)TOP_ITEMS_COUNT += 1;

			}
		}

		UnityEngine.Social.ReportScore(TOP_ITEMS_COUNT, "LEADERBOARD_ID_TOP", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});



		int BOTTOM_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 10 ; i ++ ){
			
			for(int j = 0 ; j < 10 ; j ++ ){
				
				if(GameVar.GIRL_FRONT_BOTTOM_ITEM[i,j] == 1) BOTTOM_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT01_BOTTOM_ITEM[i,j] == 1) BOTTOM_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT01_BOTTOM_ITEM[i,j] == 1) BOTTOM_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT02_BOTTOM_ITEM[i,j] == 1) BOTTOM_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_BOTTOM_ITEM[i,j] == 1) BOTTOM_ITEMS_COUNT += 1;
				
			}
		}
		
		UnityEngine.Social.ReportScore(BOTTOM_ITEMS_COUNT, "LEADERBOARD_ID_BOTTOM", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});


		int SOCKS_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 10 ; i ++ ){
			
			for(int j = 0 ; j < 10 ; j ++ ){
				
				if(GameVar.GIRL_FRONT_SOCKS_ITEM[i,j] == 1) SOCKS_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT01_SOCKS_ITEM[i,j] == 1) SOCKS_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT01_SOCKS_ITEM[i,j] == 1) SOCKS_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT02_SOCKS_ITEM[i,j] == 1) SOCKS_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_SOCKS_ITEM[i,j] == 1) SOCKS_ITEMS_COUNT += 1;
			}
		}
		
		UnityEngine.Social.ReportScore(SOCKS_ITEMS_COUNT, "LEADERBOARD_ID_SOCKS", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});

		int SHOES_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 11 ; i ++ ){
			
			for(int j = 0 ; j < 10 ; j ++ ){
				
				if(GameVar.GIRL_FRONT_SHOES_ITEM[i,j] == 1) SHOES_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT01_SHOES_ITEM[i,j] == 1) SHOES_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT01_SHOES_ITEM[i,j] == 1) SHOES_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT02_SHOES_ITEM[i,j] == 1) SHOES_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_SHOES_ITEM[i,j] == 1) SHOES_ITEMS_COUNT += 1;
			}
		}
		
		UnityEngine.Social.ReportScore(SHOES_ITEMS_COUNT, "LEADERBOARD_ID_SHOES", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});

		
		
		int BIKINI_ITEMS_COUNT = 0;

		for(int i = 0 ; i < 6 ; i ++ ){
			
			for(int j = 0 ; j < 10 ; j ++ ){
				
				if(GameVar.GIRL_FRONT_BIKINI_ITEM[i,j] == 1) BIKINI_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT01_BIKINI_ITEM[i,j] == 1) BIKINI_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT01_BIKINI_ITEM[i,j] == 1) BIKINI_ITEMS_COUNT += 1;
				if(GameVar.GIRL_LEFT02_BIKINI_ITEM[i,j] == 1) BIKINI_ITEMS_COUNT += 1;	
				if(GameVar.GIRL_RIGHT02_BIKINI_ITEM[i,j] == 1) BIKINI_ITEMS_COUNT += 1;
			}
		}
		
		UnityEngine.Social.ReportScore(BIKINI_ITEMS_COUNT, "LEADERBOARD_ID_BIKINI", (bool success_score) => {
			if (success_score) {
				
			} else {
				
			}
		});



	}

	void Alert(string s)
	{
		if (!MomentMessagePopObj.activeSelf) {
			SoundManager.GetInstance.PlaySound ("not_money", false);
			MomentMessagePopObj.SetActive (true);
			MomentMessagePopObj.SendMessage ("SetText", s);
		}
	}

}
