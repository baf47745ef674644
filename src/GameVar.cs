/*
 * Keeps the game's whole persistent state in public static fields and copies it to and from
 * Unity's preference store. Other code reads and writes the fields directly. Save pushes each
 * persisted field under a fixed string key. Load pulls each key back, and when a key is absent it
 * falls back to the field's current value or to a fixed default. Some keys go through
 * EncryptedPlayerPrefs and others through plain PlayerPrefs, and several fields, such as the price
 * tables, are never persisted and restart from their initializers.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so all callers share a single copy of each value for as long as the
/// process runs. A change made anywhere is seen everywhere, and it lasts past a restart only if
/// Save runs after the change.
/// </summary>
public class GameVar
{
	/// <summary>
	/// Not written by Save or read by Load, so after a restart it starts from this initializer
	/// unless other code sets it.
	/// </summary>
	public static bool debug = true;
	/// <summary>
	/// Held as long and stored as text, because the integer setters used in this class take int
	/// values. 100000 is the balance on a fresh install, since Load passes the current value as its
	/// fallback when no saved key exists.
	/// </summary>
	public static long Money = 100000;
	/// <summary>
	/// Saved and loaded through plain PlayerPrefs rather than the encrypted store. This initializer
	/// becomes the loaded value when the key has never been written.
	/// </summary>
	public static string GROUP_NAME="라나스쿨";
	/// <summary>
	/// Stored through EncryptedPlayerPrefs, and Load uses the current value (0 on a fresh start) as
	/// its fallback.
	/// </summary>
	public static int PLACE = 0;
	
	/// <summary>
	/// Persisted as an encrypted int. Load falls back to the in-memory value when the key is
	/// missing.
	/// </summary>
	public static int GIRL_NUMBER = 0;
	/// <summary>
	/// One flag for each of the five slot names FRONT, LEFT01, RIGHT01, LEFT02 and RIGHT02, which
	/// recur in every per-girl field below. Each flag is written through setBool and read back with
	/// a fixed default of 0, so a missing key loads as false.
	/// </summary>
	public static bool GIRL_FRONT = false;
	public static bool GIRL_LEFT01 = false;
	public static bool GIRL_RIGHT01 = false;
	public static bool GIRL_LEFT02 = false;
	public static bool GIRL_RIGHT02 = false;
	
	/// <summary>
	/// Per-slot counters that, unlike the slot flags above, go through plain PlayerPrefs in both
	/// Save and Load, with the current value as the fallback.
	/// </summary>
	public static int GIRL_FRONT_JISU = 0;
	public static int GIRL_LEFT01_JISU = 0;
	public static int GIRL_RIGHT01_JISU = 0;
	public static int GIRL_LEFT02_JISU = 0;
	public static int GIRL_RIGHT02_JISU = 0;
	/// <summary>
	/// This is the only one of the five flags that starts true, and Load's default of 1 for its key
	/// matches it. A fresh install therefore reads TONGRO_01 as true and the other four as false.
	/// </summary>
	public static bool TONGRO_01 = true;
	public static bool TONGRO_02 = false;
	public static bool TONGRO_03 = false;
	public static bool TONGRO_04 = false;
	public static bool TONGRO_05 = false;
	
	/// <summary>
	/// Starting counts of 3 and 1, each stored encrypted with the current value as the load
	/// fallback.
	/// </summary>
	public static int ITEM = 3;
	public static int GOLD_ITEM = 1;
	
	/// <summary>
	/// Persisted as 1/0 through setBool, so a flag that is true at save time comes back true after
	/// a restart until other code clears it.
	/// </summary>
	public static bool BOOSTER_TIME = false;
	public static bool GOLD_BOOSTER_TIME = false;
	
	/// <summary>
	/// Every level starts at 1 and is stored encrypted. A missing key on load leaves the level at
	/// whatever it currently holds.
	/// </summary>
	public static int AUTO_LEVEL = 1;
	public static int PVC01_LEVEL = 1;
	public static int PVC02_LEVEL = 1;
	public static int PVC03_LEVEL = 1;
	public static int PVC04_LEVEL = 1;
	public static int PVC05_LEVEL = 1;
	/// <summary>
	/// Encrypted 1/0 flags. Load reads each one with a fixed default of 0 instead of the current
	/// value, so an absent key resets the flag to false.
	/// </summary>
	public static bool SMAILE = false;
	public static bool DANCE = false;
	public static bool PD_ADMIN = false;
	public static bool PD_START = false;
	public static bool BANGSONGKUK_IN = false;
	public static bool ENTER_AIR_FIRST = false;
	public static bool VICTORY = false;
	
	/// <summary>
	/// Five 10×10 grids, one per slot. Save writes each cell under its own key, which gives 100
	/// keys per slot and 500 keys for this group. Changing a dimension here also requires changing
	/// the matching loop bounds in Save and Load, which are hard-coded.
	/// </summary>
	public static int[,] GIRL_FRONT_TOP_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT01_TOP_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT02_TOP_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT01_TOP_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT02_TOP_ITEM = new int[10,10];

	/// <summary>
	/// These grids have 11 rows where the top grids have 10. The Save and Load loops use i&lt;11 to
	/// match, for 110 keys per slot and 550 in all.
	/// </summary>
	public static int[,] GIRL_FRONT_HAIR_ITEM = new int[11,10];
	public static int[,] GIRL_RIGHT01_HAIR_ITEM = new int[11,10];
	public static int[,] GIRL_RIGHT02_HAIR_ITEM = new int[11,10];
	public static int[,] GIRL_LEFT01_HAIR_ITEM = new int[11,10];
	public static int[,] GIRL_LEFT02_HAIR_ITEM = new int[11,10];

	/// <summary>
	/// 10×10 grids like the top grids, persisted cell by cell through plain PlayerPrefs for 500
	/// keys across the five slots.
	/// </summary>
	public static int[,] GIRL_FRONT_BOTTOM_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT01_BOTTOM_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT02_BOTTOM_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT01_BOTTOM_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT02_BOTTOM_ITEM = new int[10,10];

	/// <summary>
	/// Same 10×10 layout and persistence as the bottom grids.
	/// </summary>
	public static int[,] GIRL_FRONT_SOCKS_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT01_SOCKS_ITEM = new int[10,10];
	public static int[,] GIRL_RIGHT02_SOCKS_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT01_SOCKS_ITEM = new int[10,10];
	public static int[,] GIRL_LEFT02_SOCKS_ITEM = new int[10,10];

	/// <summary>
	/// 11 rows, like the hair grids. The shoe loops in Save and Load run i from 0 to 10 to cover
	/// them.
	/// </summary>
	public static int[,] GIRL_FRONT_SHOES_ITEM = new int[11,10];
	public static int[,] GIRL_RIGHT01_SHOES_ITEM = new int[11,10];
	public static int[,] GIRL_RIGHT02_SHOES_ITEM = new int[11,10];
	public static int[,] GIRL_LEFT01_SHOES_ITEM = new int[11,10];
	public static int[,] GIRL_LEFT02_SHOES_ITEM = new int[11,10];

	/// <summary>
	/// 6×10 grids, the smallest of the item grids: 60 keys per slot and 300 across the five slots.
	/// </summary>
	public static int[,] GIRL_FRONT_BIKINI_ITEM = new int[6,10];
	public static int[,] GIRL_RIGHT01_BIKINI_ITEM = new int[6,10];
	public static int[,] GIRL_RIGHT02_BIKINI_ITEM = new int[6,10];
	public static int[,] GIRL_LEFT01_BIKINI_ITEM = new int[6,10];
	public static int[,] GIRL_LEFT02_BIKINI_ITEM = new int[6,10];

	/// <summary>
	/// One-dimensional arrays of 12 entries. Their keys have no underscore before the index, for
	/// example GIRL_FRONT_FACE_ITEM11 for index 11. Adding the grid groups above gives 2960 item
	/// keys per Save.
	/// </summary>
	public static int[] GIRL_FRONT_FACE_ITEM = new int[12];
	public static int[] GIRL_LEFT01_FACE_ITEM = new int[12];
	public static int[] GIRL_LEFT02_FACE_ITEM = new int[12];
	public static int[] GIRL_RIGHT01_FACE_ITEM = new int[12];
	public static int[] GIRL_RIGHT02_FACE_ITEM = new int[12];
	
	/// <summary>
	/// Per-slot text values for the top category, each with a separate ARM companion. All of them
	/// are persisted through plain PlayerPrefs and default to the empty string.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_TOP_NAME = ""; 
	public static string GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME = "";

	public static string GIRL_LEFT01_LAST_WEAR_TOP_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME = "";

	public static string GIRL_LEFT02_LAST_WEAR_TOP_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME = "";

	public static string GIRL_RIGHT01_LAST_WEAR_TOP_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME = "";

	public static string GIRL_RIGHT02_LAST_WEAR_TOP_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME = "";

	/// <summary>
	/// The hair category has the same NAME and ARM_NAME pair per slot as the top fields. The
	/// categories below keep only a single NAME per slot.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_HAIR_NAME = ""; 
	public static string GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME = "";

	public static string GIRL_LEFT01_LAST_WEAR_HAIR_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME = "";

	public static string GIRL_LEFT02_LAST_WEAR_HAIR_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME = "";

	public static string GIRL_RIGHT01_LAST_WEAR_HAIR_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME = "";

	public static string GIRL_RIGHT02_LAST_WEAR_HAIR_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME = "";


	/// <summary>
	/// Single name per slot for the bottom category. It is stored as plain text and restored with
	/// the current value as the fallback.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_BOTTOM_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME = ""; 

	/// <summary>
	/// Single name per slot for the socks category, persisted the same way as the bottom names.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_SOCKS_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_SOCKS_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_SOCKS_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME = ""; 

	/// <summary>
	/// Single name per slot for the shoes category, persisted the same way as the bottom names.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_SHOES_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_SHOES_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_SHOES_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_SHOES_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_SHOES_NAME = ""; 
	
	/// <summary>
	/// Single name per slot for the bikini category, persisted the same way as the bottom names.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_BIKINI_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_BIKINI_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_BIKINI_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME = ""; 
	
	/// <summary>
	/// Single name per slot for the face category, persisted the same way as the bottom names.
	/// </summary>
	public static string GIRL_FRONT_LAST_WEAR_FACE_NAME = ""; 
	public static string GIRL_LEFT01_LAST_WEAR_FACE_NAME = ""; 
	public static string GIRL_LEFT02_LAST_WEAR_FACE_NAME = ""; 
	public static string GIRL_RIGHT01_LAST_WEAR_FACE_NAME = ""; 
	public static string GIRL_RIGHT02_LAST_WEAR_FACE_NAME = ""; 
	
	/// <summary>
	/// Fifteen encrypted 1/0 flags, all false at start and all loaded with a default of 0.
	/// </summary>
	public static bool MISSION01 = false;
	public static bool MISSION02 = false;
	public static bool MISSION03 = false;
	public static bool MISSION04 = false;
	public static bool MISSION05 = false;
	public static bool MISSION06 = false;
	public static bool MISSION07 = false;
	public static bool MISSION08 = false;
	public static bool MISSION09 = false;
	public static bool MISSION10 = false;
	public static bool MISSION11 = false;
	public static bool MISSION12 = false;
	/// <summary>
	/// Sits in the place of a thirteenth flag but is saved and loaded under the key MISSION_ENDING.
	/// No key named MISSION13 is written or read.
	/// </summary>
	public static bool MISSION_ENDING = false;
	public static bool MISSION14 = false;
	public static bool MISSION15 = false;

	/// <summary>
	/// One flag per slot, persisted through setBool and read back with a default of 0, so an absent
	/// key gives false.
	/// </summary>
	public static bool GIRL_FRONT_LAST_CLOTH_OR_BIKINI = false;
	public static bool GIRL_LEFT01_LAST_CLOTH_OR_BIKINI = false;
	public static bool GIRL_LEFT02_LAST_CLOTH_OR_BIKINI = false;
	public static bool GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI = false;
	public static bool GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI = false;
	
	/// <summary>
	/// Sixty slots whose elements start as null, because a new string array holds null references.
	/// Save and Load address indexes 0 to 59 one line at a time, under keys BOMUL0 through BOMUL59,
	/// so resizing this array also means adding or removing those lines.
	/// </summary>
	public static string[] bomul = new string[60];
    /// <summary>
    /// Stored encrypted under its own key, separate from the bomul entries it sits beside.
    /// </summary>
    public static int BOMUL_NUM = 0;
	
	/// <summary>
	/// Starts at 100 and is persisted as an encrypted int, with the current value as the load
	/// fallback.
	/// </summary>
	public static int AIR_RANK = 100;
	
	/// <summary>
	/// The last field Save writes and the last one Load reads. It goes through setBool, and a
	/// missing key loads as false.
	/// </summary>
	public static bool NO_ADS = false;
	/// <summary>
	/// A reference to a scene Transform. It is not persisted and starts null.
	/// </summary>
	public static Transform t_SelectedGirl = null;
	/// <summary>
	/// These flags and BOMUL_NAME are not saved or loaded, so they start from these initializers
	/// after each restart unless other code sets them.
	/// </summary>
	public static bool ING_PRE = false;
	public static bool SANGIN_ACTIVITY = false;
	public static bool SANGIN_COUNTER = false;
	public static string BOMUL_NAME = "";
	
	/// <summary>
	/// Per-tier amounts held as long and not persisted. Each tier is roughly ten times the one
	/// before, from 70 up to 300000.
	/// </summary>
	public static long get_swing_money_pvc01 = 70;
	public static long get_swing_money_pvc02 = 500;
	public static long get_swing_money_pvc03 = 5000;//PVC03
	public static long get_swing_money_pvc04 = 30000;//PVC04
	public static long get_swing_money_pvc05 = 300000;//PVC05
	
	/// <summary>
	/// Not persisted. 5000000000 and the values after it exceed int's maximum of 2147483647, so C#
	/// types those literals as long and the fields must be long to hold them.
	/// </summary>
	public static long price_1th = 500000;
	public static long price_2th = 50000000;
	public static long price_3th = 5000000000;
	public static long price_4th = 100000000000;
	public static long price_5th = 500000000000;
	
	/// <summary>
	/// Not written by Save or read by Load, so these start false on every run.
	/// </summary>
	public static bool OnSelectiong = false;
	public static bool GIVEPOP = false;
	public static bool NOTICEPOP = false;
	
	/// <summary>
	/// Eighteen ascending values at indexes 0 to 17. The largest, 500000000000000000 (5×10^17),
	/// stays below long's maximum of about 9.22×10^18. The table is not persisted.
	/// </summary>
	public static long[] price01 = {1000000,3000000,5000000,30000000,50000000,80000000,
									5000000000,10000000000,30000000000,50000000000,80000000000,
									100000000000,500000000000,1000000000000,
									5000000000000000, 10000000000000000,100000000000000000,500000000000000000};
	/// <summary>
	/// Thresholds that are not persisted, with the fourth and fifth both set to 100. Any change
	/// here takes effect on the next run without touching saved data.
	/// </summary>
	public static int TONGRO02_WANT_LEVEL = 50;
	public static int TONGRO03_WANT_LEVEL = 70;
	public static int TONGRO04_WANT_LEVEL = 100;
	public static int TONGRO05_WANT_LEVEL = 100;
	
	/// <summary>
	/// Not persisted, so it starts false after every restart.
	/// </summary>
	public static bool BOMUL_SELL = false;
	
	/// <summary>
	/// Writes every persisted field under a fixed key, about three thousand keys per call once the
	/// item grids are counted. Each key is independent, so the order of the writes does not matter.
	/// What matters is that each key name and each choice of EncryptedPlayerPrefs or PlayerPrefs
	/// matches the corresponding read in Load, or that value will not come back.
	/// </summary>
	public static void Save(){

		
		// Concatenating with string.Empty turns the long into decimal text: for example, 100000
		// becomes "100000". Load turns it back with long.Parse.
		EncryptedPlayerPrefs.SetString("Money",string.Empty+Money);
		// Uses plain PlayerPrefs, which Load mirrors when it reads GROUP_NAME.
		PlayerPrefs.SetString("GROUP_NAME",GROUP_NAME);
		// Ints such as PLACE go through the encrypted store. Load must read them with
		// EncryptedPlayerPrefs.GetInt under the same key.
		EncryptedPlayerPrefs.SetInt("PLACE",PLACE);
		EncryptedPlayerPrefs.SetInt("GIRL_NUMBER",GIRL_NUMBER);
		// setBool stores true as 1 and false as 0 through EncryptedPlayerPrefs, and Load turns the
		// int back with getBool.
		setBool("GIRL_FRONT",GIRL_FRONT);
		setBool("GIRL_LEFT01",GIRL_LEFT01);
		setBool("GIRL_RIGHT01",GIRL_RIGHT01);
		setBool("GIRL_LEFT02",GIRL_LEFT02);
		setBool("GIRL_RIGHT02",GIRL_RIGHT02);
		// These counters deliberately go through plain PlayerPrefs, and Load reads them from plain
		// PlayerPrefs too. Moving only one side to the encrypted store would make the saved values
		// unreachable.
		PlayerPrefs.SetInt("GIRL_FRONT_JISU",GIRL_FRONT_JISU);
		PlayerPrefs.SetInt("GIRL_LEFT01_JISU",GIRL_LEFT01_JISU);
		PlayerPrefs.SetInt("GIRL_RIGHT01_JISU",GIRL_RIGHT01_JISU);
		PlayerPrefs.SetInt("GIRL_LEFT02_JISU",GIRL_LEFT02_JISU);
		PlayerPrefs.SetInt("GIRL_RIGHT02_JISU",GIRL_RIGHT02_JISU);
		setBool("TONGRO_01",TONGRO_01);
		setBool("TONGRO_02",TONGRO_02);
		setBool("TONGRO_03",TONGRO_03);
		setBool("TONGRO_04",TONGRO_04);
		setBool("TONGRO_05",TONGRO_05);
		// Encrypted item counts. The next two lines store their booster flags as 1/0.
		EncryptedPlayerPrefs.SetInt("ITEM",ITEM);
		EncryptedPlayerPrefs.SetInt("GOLD_ITEM",GOLD_ITEM);
		setBool("BOOSTER_TIME",BOOSTER_TIME);
		setBool("GOLD_BOOSTER_TIME",GOLD_BOOSTER_TIME);
		// The six levels follow in a fixed sequence of encrypted ints, each paired with an
		// identically named read in Load.
		EncryptedPlayerPrefs.SetInt("AUTO_LEVEL",AUTO_LEVEL);
		EncryptedPlayerPrefs.SetInt("PVC01_LEVEL",PVC01_LEVEL);
		EncryptedPlayerPrefs.SetInt("PVC02_LEVEL",PVC02_LEVEL);
		EncryptedPlayerPrefs.SetInt("PVC03_LEVEL",PVC03_LEVEL);
		EncryptedPlayerPrefs.SetInt("PVC04_LEVEL",PVC04_LEVEL);
		EncryptedPlayerPrefs.SetInt("PVC05_LEVEL",PVC05_LEVEL);
		// Flags written through setBool, and so through the encrypted store as 1 or 0.
		setBool("SMAILE",SMAILE);
		setBool("DANCE",DANCE);
		setBool("PD_ADMIN",PD_ADMIN);
		setBool("PD_START",PD_START);
		setBool("BANGSONGKUK_IN",BANGSONGKUK_IN);
		
		// Two more setBool flags. In Load they are read with a fixed default of 0.
		setBool("ENTER_AIR_FIRST",ENTER_AIR_FIRST);
		setBool("VICTORY",VICTORY);
		
		
		//Top 
		for(int i=0; i<10; i++)
		{
			// The inner loop walks the 10 columns of each row. Together with the outer loop it
			// visits all 100 cells of one slot's grid.
			for(int j=0; j<10; j++)
			{
				// The key embeds both indexes with underscores, so cell [3,7] is stored as
				// GIRL_FRONT_TOP_ITEM_3_7. The underscore keeps [1,11]-style collisions
				// impossible, though these grids only reach index 9.
				PlayerPrefs.SetInt("GIRL_FRONT_TOP_ITEM_"+i+"_"+j,GIRL_FRONT_TOP_ITEM[i,j]);
			}
		}
		// The same cell-by-cell write is repeated for each remaining slot, each under its own
		// prefix.
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_TOP_ITEM_"+i+"_"+j,GIRL_RIGHT01_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_TOP_ITEM_"+i+"_"+j,GIRL_RIGHT02_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_TOP_ITEM_"+i+"_"+j,GIRL_LEFT01_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_TOP_ITEM_"+i+"_"+j,GIRL_LEFT02_TOP_ITEM[i,j]);
			}
		}
		//hair 
		for(int i=0; i<11; i++)
		{
			// The outer loop for hair runs to 11 rows, so the last row's keys are
			// GIRL_FRONT_HAIR_ITEM_10_0 through GIRL_FRONT_HAIR_ITEM_10_9.
			for(int j=0; j<10; j++)
			{
				// Each hair cell is a plain PlayerPrefs int.
				PlayerPrefs.SetInt("GIRL_FRONT_HAIR_ITEM_"+i+"_"+j,GIRL_FRONT_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_HAIR_ITEM_"+i+"_"+j,GIRL_RIGHT01_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_HAIR_ITEM_"+i+"_"+j,GIRL_RIGHT02_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_HAIR_ITEM_"+i+"_"+j,GIRL_LEFT01_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_HAIR_ITEM_"+i+"_"+j,GIRL_LEFT02_HAIR_ITEM[i,j]);
			}
		}
		//bottom 
		for(int i=0; i<10; i++)
		{
			// The bottom grid loops use the 10×10 bounds, matching how the arrays are allocated.
			for(int j=0; j<10; j++)
			{
				// The key format is GIRL_<slot>_BOTTOM_ITEM_<row>_<column>, read back by the
				// mirrored loop in Load.
				PlayerPrefs.SetInt("GIRL_FRONT_BOTTOM_ITEM_"+i+"_"+j,GIRL_FRONT_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_BOTTOM_ITEM_"+i+"_"+j,GIRL_RIGHT01_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_BOTTOM_ITEM_"+i+"_"+j,GIRL_RIGHT02_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_BOTTOM_ITEM_"+i+"_"+j,GIRL_LEFT01_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_BOTTOM_ITEM_"+i+"_"+j,GIRL_LEFT02_BOTTOM_ITEM[i,j]);
			}
		}
		//socks 
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				// The socks cells use the same key scheme with the SOCKS_ITEM prefix.
				PlayerPrefs.SetInt("GIRL_FRONT_SOCKS_ITEM_"+i+"_"+j,GIRL_FRONT_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_SOCKS_ITEM_"+i+"_"+j,GIRL_RIGHT01_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_SOCKS_ITEM_"+i+"_"+j,GIRL_RIGHT02_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_SOCKS_ITEM_"+i+"_"+j,GIRL_LEFT01_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_SOCKS_ITEM_"+i+"_"+j,GIRL_LEFT02_SOCKS_ITEM[i,j]);
			}
		}
		//shoes 
		for(int i=0; i<11; i++)
		{
			// The shoe loops use 11 rows like hair, which matches the [11,10] allocation.
			for(int j=0; j<10; j++)
			{
				// Shoe cells are plain PlayerPrefs ints, keyed by slot, row and column.
				PlayerPrefs.SetInt("GIRL_FRONT_SHOES_ITEM_"+i+"_"+j,GIRL_FRONT_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_SHOES_ITEM_"+i+"_"+j,GIRL_RIGHT01_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_SHOES_ITEM_"+i+"_"+j,GIRL_RIGHT02_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_SHOES_ITEM_"+i+"_"+j,GIRL_LEFT01_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_SHOES_ITEM_"+i+"_"+j,GIRL_LEFT02_SHOES_ITEM[i,j]);
			}
		}
		//bikini 
		for(int i=0; i<6; i++)
		{
			// The bikini loops stop at 6 rows, which matches the [6,10] grids.
			for(int j=0; j<10; j++)
			{
				// Bikini cells are keyed like the other grids, with BIKINI_ITEM in the prefix.
				PlayerPrefs.SetInt("GIRL_FRONT_BIKINI_ITEM_"+i+"_"+j,GIRL_FRONT_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT01_BIKINI_ITEM_"+i+"_"+j,GIRL_RIGHT01_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_RIGHT02_BIKINI_ITEM_"+i+"_"+j,GIRL_RIGHT02_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT01_BIKINI_ITEM_"+i+"_"+j,GIRL_LEFT01_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				PlayerPrefs.SetInt("GIRL_LEFT02_BIKINI_ITEM_"+i+"_"+j,GIRL_LEFT02_BIKINI_ITEM[i,j]);
			}
		}
		//face 
		for(int i=0; i<12; i++)
		{
			// Face entries are one-dimensional, and the index is appended with no separator, for
			// example GIRL_FRONT_FACE_ITEM0 to GIRL_FRONT_FACE_ITEM11. Load builds the keys the
			// same way.
			PlayerPrefs.SetInt("GIRL_FRONT_FACE_ITEM"+i,GIRL_FRONT_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			PlayerPrefs.SetInt("GIRL_LEFT01_FACE_ITEM"+i,GIRL_LEFT01_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			PlayerPrefs.SetInt("GIRL_LEFT02_FACE_ITEM"+i,GIRL_LEFT02_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			PlayerPrefs.SetInt("GIRL_RIGHT01_FACE_ITEM"+i,GIRL_RIGHT01_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			PlayerPrefs.SetInt("GIRL_RIGHT02_FACE_ITEM"+i,GIRL_RIGHT02_FACE_ITEM[i]);
		}
		
		// Concatenating with string.Empty makes a null field store as "" rather than passing null
		// to SetString.
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_TOP_NAME);
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME);
		// Left01 
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_TOP_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME);
		//Left02
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_TOP_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME);
		// Right01 
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_TOP_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME);
		//Right02
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_TOP_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME);
		
		// Hair
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_HAIR_NAME);
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME);
		// Left01 
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_HAIR_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME);
		//Left02
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_HAIR_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME);
		// Right01 
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_HAIR_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME);
		//Right02
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_HAIR_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME);
		
		// BOTTOM
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_BOTTOM_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME);
		// SOCKS
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_SOCKS_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_SOCKS_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_SOCKS_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME);
		// SHOES
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_SHOES_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_SHOES_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_SHOES_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_SHOES_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_SHOES_NAME);
		//bikini 
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_BIKINI_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_BIKINI_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_BIKINI_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME);
		//face 
		PlayerPrefs.SetString("GIRL_FRONT_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_FACE_NAME);
		PlayerPrefs.SetString("GIRL_LEFT01_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_FACE_NAME);
		PlayerPrefs.SetString("GIRL_LEFT02_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_FACE_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT01_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_FACE_NAME);
		PlayerPrefs.SetString("GIRL_RIGHT02_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_FACE_NAME);

		
		
		// All fifteen mission flags go through setBool, including MISSION_ENDING under its own key
		// name.
		setBool("MISSION01",MISSION01);
		setBool("MISSION02",MISSION02);
		setBool("MISSION03",MISSION03);
		setBool("MISSION04",MISSION04);
		setBool("MISSION05",MISSION05);
		setBool("MISSION06",MISSION06);
		setBool("MISSION07",MISSION07);
		setBool("MISSION08",MISSION08);
		setBool("MISSION09",MISSION09);
		setBool("MISSION10",MISSION10);
		setBool("MISSION11",MISSION11);
		setBool("MISSION12",MISSION12);
		setBool("MISSION_ENDING",MISSION_ENDING);
		setBool("MISSION14",MISSION14);
		setBool("MISSION15",MISSION15);
		

		// The five per-slot flags are stored as encrypted 1/0 values.
		setBool("GIRL_FRONT_LAST_CLOTH_OR_BIKINI",GIRL_FRONT_LAST_CLOTH_OR_BIKINI);
		setBool("GIRL_LEFT01_LAST_CLOTH_OR_BIKINI",GIRL_LEFT01_LAST_CLOTH_OR_BIKINI);
		setBool("GIRL_LEFT02_LAST_CLOTH_OR_BIKINI",GIRL_LEFT02_LAST_CLOTH_OR_BIKINI);
		setBool("GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI",GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI);
		setBool("GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI",GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI);
				
		
		// Each entry is written explicitly, and "BOMUL"+0 concatenates to the key BOMUL0. The
		// element value is passed exactly as it is held, including a null element that has never
		// been assigned.
		EncryptedPlayerPrefs.SetString("BOMUL"+0,bomul[0]);
		EncryptedPlayerPrefs.SetString("BOMUL"+1,bomul[1]);
		EncryptedPlayerPrefs.SetString("BOMUL"+2,bomul[2]);
		EncryptedPlayerPrefs.SetString("BOMUL"+3,bomul[3]);
		EncryptedPlayerPrefs.SetString("BOMUL"+4,bomul[4]);
		EncryptedPlayerPrefs.SetString("BOMUL"+5,bomul[5]);
		EncryptedPlayerPrefs.SetString("BOMUL"+6,bomul[6]);
		EncryptedPlayerPrefs.SetString("BOMUL"+7,bomul[7]);
		EncryptedPlayerPrefs.SetString("BOMUL"+8,bomul[8]);
		EncryptedPlayerPrefs.SetString("BOMUL"+9,bomul[9]);
		EncryptedPlayerPrefs.SetString("BOMUL"+10,bomul[10]);
		EncryptedPlayerPrefs.SetString("BOMUL"+11,bomul[11]);
		EncryptedPlayerPrefs.SetString("BOMUL"+12,bomul[12]);
		EncryptedPlayerPrefs.SetString("BOMUL"+13,bomul[13]);
		EncryptedPlayerPrefs.SetString("BOMUL"+14,bomul[14]);
		EncryptedPlayerPrefs.SetString("BOMUL"+15,bomul[15]);
		EncryptedPlayerPrefs.SetString("BOMUL"+16,bomul[16]);
		EncryptedPlayerPrefs.SetString("BOMUL"+17,bomul[17]);
		EncryptedPlayerPrefs.SetString("BOMUL"+18,bomul[18]);
		EncryptedPlayerPrefs.SetString("BOMUL"+19,bomul[19]);
		EncryptedPlayerPrefs.SetString("BOMUL"+20,bomul[20]);
		EncryptedPlayerPrefs.SetString("BOMUL"+21,bomul[21]);
		EncryptedPlayerPrefs.SetString("BOMUL"+22,bomul[22]);
		EncryptedPlayerPrefs.SetString("BOMUL"+23,bomul[23]);
		EncryptedPlayerPrefs.SetString("BOMUL"+24,bomul[24]);
		EncryptedPlayerPrefs.SetString("BOMUL"+25,bomul[25]);
		EncryptedPlayerPrefs.SetString("BOMUL"+26,bomul[26]);
		EncryptedPlayerPrefs.SetString("BOMUL"+27,bomul[27]);
		EncryptedPlayerPrefs.SetString("BOMUL"+28,bomul[28]);
		EncryptedPlayerPrefs.SetString("BOMUL"+29,bomul[29]);
		EncryptedPlayerPrefs.SetString("BOMUL"+30,bomul[30]);
		EncryptedPlayerPrefs.SetString("BOMUL"+31,bomul[31]);
		EncryptedPlayerPrefs.SetString("BOMUL"+32,bomul[32]);
		EncryptedPlayerPrefs.SetString("BOMUL"+33,bomul[33]);
		EncryptedPlayerPrefs.SetString("BOMUL"+34,bomul[34]);
		EncryptedPlayerPrefs.SetString("BOMUL"+35,bomul[35]);
		EncryptedPlayerPrefs.SetString("BOMUL"+36,bomul[36]);
		EncryptedPlayerPrefs.SetString("BOMUL"+37,bomul[37]);
		EncryptedPlayerPrefs.SetString("BOMUL"+38,bomul[38]);
		EncryptedPlayerPrefs.SetString("BOMUL"+39,bomul[39]);
		EncryptedPlayerPrefs.SetString("BOMUL"+40,bomul[40]);
		EncryptedPlayerPrefs.SetString("BOMUL"+41,bomul[41]);
		EncryptedPlayerPrefs.SetString("BOMUL"+42,bomul[42]);
		EncryptedPlayerPrefs.SetString("BOMUL"+43,bomul[43]);
		EncryptedPlayerPrefs.SetString("BOMUL"+44,bomul[44]);
		EncryptedPlayerPrefs.SetString("BOMUL"+45,bomul[45]);
		EncryptedPlayerPrefs.SetString("BOMUL"+46,bomul[46]);
		EncryptedPlayerPrefs.SetString("BOMUL"+47,bomul[47]);
		EncryptedPlayerPrefs.SetString("BOMUL"+48,bomul[48]);
		EncryptedPlayerPrefs.SetString("BOMUL"+49,bomul[49]);
		EncryptedPlayerPrefs.SetString("BOMUL"+50,bomul[50]);
		EncryptedPlayerPrefs.SetString("BOMUL"+51,bomul[51]);
		EncryptedPlayerPrefs.SetString("BOMUL"+52,bomul[52]);
		EncryptedPlayerPrefs.SetString("BOMUL"+53,bomul[53]);
		EncryptedPlayerPrefs.SetString("BOMUL"+54,bomul[54]);
		EncryptedPlayerPrefs.SetString("BOMUL"+55,bomul[55]);
		EncryptedPlayerPrefs.SetString("BOMUL"+56,bomul[56]);
		EncryptedPlayerPrefs.SetString("BOMUL"+57,bomul[57]);
		EncryptedPlayerPrefs.SetString("BOMUL"+58,bomul[58]);
		// Index 59 is the last valid element of the 60-element array. A longer array would leave
		// its extra entries unsaved unless lines are added.
		EncryptedPlayerPrefs.SetString("BOMUL"+59,bomul[59]);
		
		// The count and the rank are stored as encrypted ints, after all sixty entries.
		EncryptedPlayerPrefs.SetInt("BOMUL_NUM",BOMUL_NUM);
		EncryptedPlayerPrefs.SetInt("AIR_RANK",AIR_RANK);
		// The last key Save writes, stored as 1/0 through setBool.
		setBool("NO_ADS",NO_ADS);
	}
	
	
	/// <summary>
	/// Restores every field that Save writes, reading each key from the same store under the same
	/// name. Most reads pass the field's current value as the fallback, so an absent key leaves
	/// that field unchanged; the flags use a literal 0 instead, except TONGRO_01, which uses 1.
	/// Fields that Save does not write are left untouched. Calling Load before other code changes
	/// the fields means first-run defaults come from the initializers.
	/// </summary>
	public static void Load(){
		// The fallback is the current Money as text, so a missing key gives back the current
		// value. If the stored text is not a whole number within long's range, long.Parse throws,
		// and Load stops before any later field is read.
		Money = long.Parse(EncryptedPlayerPrefs.GetString("Money",string.Empty+Money));
		// A plain PlayerPrefs read, matching how Save wrote GROUP_NAME.
		GROUP_NAME = PlayerPrefs.GetString("GROUP_NAME",GROUP_NAME);
		PLACE = EncryptedPlayerPrefs.GetInt("PLACE",PLACE);
		GIRL_NUMBER = EncryptedPlayerPrefs.GetInt("GIRL_NUMBER",GIRL_NUMBER);
		// The fallback is the literal 0, not the current flag, so an absent key yields false even
		// if the field was true in memory.
		GIRL_FRONT = getBool(EncryptedPlayerPrefs.GetInt("GIRL_FRONT",0));
		GIRL_LEFT01 =  getBool(EncryptedPlayerPrefs.GetInt("GIRL_LEFT01",0));
		GIRL_RIGHT01 =  getBool(EncryptedPlayerPrefs.GetInt("GIRL_RIGHT01",0));
		GIRL_LEFT02 =  getBool(EncryptedPlayerPrefs.GetInt("GIRL_LEFT02",0));
		GIRL_RIGHT02 =  getBool(EncryptedPlayerPrefs.GetInt("GIRL_RIGHT02",0));
		// Read from plain PlayerPrefs, the same store Save used for these counters.
		GIRL_FRONT_JISU = PlayerPrefs.GetInt("GIRL_FRONT_JISU",GIRL_FRONT_JISU);
		GIRL_LEFT01_JISU =  PlayerPrefs.GetInt("GIRL_LEFT01_JISU",GIRL_LEFT01_JISU);
		GIRL_RIGHT01_JISU =  PlayerPrefs.GetInt("GIRL_RIGHT01_JISU",GIRL_RIGHT01_JISU);
		GIRL_LEFT02_JISU =  PlayerPrefs.GetInt("GIRL_LEFT02_JISU",GIRL_LEFT02_JISU);
		GIRL_RIGHT02_JISU =  PlayerPrefs.GetInt("GIRL_RIGHT02_JISU",GIRL_RIGHT02_JISU);
		// The fallback of 1 keeps the first TONGRO flag true on a fresh install. The next four
		// fall back to 0.
		TONGRO_01 = getBool(EncryptedPlayerPrefs.GetInt("TONGRO_01",1));
		TONGRO_02 =  getBool(EncryptedPlayerPrefs.GetInt("TONGRO_02",0));
		TONGRO_03 =  getBool(EncryptedPlayerPrefs.GetInt("TONGRO_03",0));
		TONGRO_04 =  getBool(EncryptedPlayerPrefs.GetInt("TONGRO_04",0));
		TONGRO_05 =  getBool(EncryptedPlayerPrefs.GetInt("TONGRO_05",0));
		
		// Item counts and levels use their current in-memory values as fallbacks, so their
		// initializers (3, 1 and 1) apply when nothing has been saved.
		ITEM = EncryptedPlayerPrefs.GetInt("ITEM",ITEM);
		GOLD_ITEM = EncryptedPlayerPrefs.GetInt("GOLD_ITEM",GOLD_ITEM);
		// Booster flags fall back to 0, so they load as false when their keys are missing.
		BOOSTER_TIME = getBool(EncryptedPlayerPrefs.GetInt("BOOSTER_TIME",0));
		GOLD_BOOSTER_TIME = getBool(EncryptedPlayerPrefs.GetInt("GOLD_BOOSTER_TIME",0));
		AUTO_LEVEL = EncryptedPlayerPrefs.GetInt("AUTO_LEVEL",AUTO_LEVEL);
		PVC01_LEVEL = EncryptedPlayerPrefs.GetInt("PVC01_LEVEL",PVC01_LEVEL);
		PVC02_LEVEL = EncryptedPlayerPrefs.GetInt("PVC02_LEVEL",PVC02_LEVEL);
		PVC03_LEVEL = EncryptedPlayerPrefs.GetInt("PVC03_LEVEL",PVC03_LEVEL);
		PVC04_LEVEL = EncryptedPlayerPrefs.GetInt("PVC04_LEVEL",PVC04_LEVEL);
		PVC05_LEVEL = EncryptedPlayerPrefs.GetInt("PVC05_LEVEL",PVC05_LEVEL);
		// These flags are read as encrypted ints and converted by getBool. Only a stored 1 gives
		// true.
		SMAILE = getBool(EncryptedPlayerPrefs.GetInt("SMAILE",0));
		DANCE = getBool(EncryptedPlayerPrefs.GetInt("DANCE",0));
		PD_ADMIN = getBool(EncryptedPlayerPrefs.GetInt("PD_ADMIN",0));
		PD_START = getBool(EncryptedPlayerPrefs.GetInt("PD_START",0));
		BANGSONGKUK_IN = getBool(EncryptedPlayerPrefs.GetInt("BANGSONGKUK_IN",0));		
		
		// These two flags are read with a default of 0, so each loads false until Save has stored
		// a 1.
		ENTER_AIR_FIRST = getBool(EncryptedPlayerPrefs.GetInt("ENTER_AIR_FIRST",0));
		VICTORY = getBool(EncryptedPlayerPrefs.GetInt("VICTORY",0));
		
		
		//TOP 
		for(int i=0; i<10; i++)
		{
			// The inner loop walks the 10 columns of each row, in the same order and with the same
			// key format Save used.
			for(int j=0; j<10; j++)
			{
				// The fallback is the cell's current value, which is 0 in a freshly allocated
				// array. An unsaved cell therefore loads as 0 on a first run.
				GIRL_FRONT_TOP_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_TOP_ITEM_"+i+"_"+j,GIRL_FRONT_TOP_ITEM[i,j]);
			}
		}

		// The same read is repeated for each remaining slot's top grid.
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_TOP_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_TOP_ITEM_"+i+"_"+j,GIRL_RIGHT01_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_TOP_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_TOP_ITEM_"+i+"_"+j,GIRL_RIGHT02_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_TOP_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_TOP_ITEM_"+i+"_"+j,GIRL_LEFT01_TOP_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_TOP_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_TOP_ITEM_"+i+"_"+j,GIRL_LEFT02_TOP_ITEM[i,j]);
			}
		}
		//HAIR 
		for(int i=0; i<11; i++)
		{
			// The hair rows run to 11 here as well, so rows 0 to 10 are read back.
			for(int j=0; j<10; j++)
			{
				// Reads the hair cell with its current value as the fallback.
				GIRL_FRONT_HAIR_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_HAIR_ITEM_"+i+"_"+j,GIRL_FRONT_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_HAIR_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_HAIR_ITEM_"+i+"_"+j,GIRL_RIGHT01_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_HAIR_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_HAIR_ITEM_"+i+"_"+j,GIRL_RIGHT02_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_HAIR_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_HAIR_ITEM_"+i+"_"+j,GIRL_LEFT01_HAIR_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_HAIR_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_HAIR_ITEM_"+i+"_"+j,GIRL_LEFT02_HAIR_ITEM[i,j]);
			}
		}
		//BOTTOM 
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				// Bottom cells are restored cell by cell with the current value as the fallback.
				GIRL_FRONT_BOTTOM_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_BOTTOM_ITEM_"+i+"_"+j,GIRL_FRONT_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_BOTTOM_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_BOTTOM_ITEM_"+i+"_"+j,GIRL_RIGHT01_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_BOTTOM_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_BOTTOM_ITEM_"+i+"_"+j,GIRL_RIGHT02_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_BOTTOM_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_BOTTOM_ITEM_"+i+"_"+j,GIRL_LEFT01_BOTTOM_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_BOTTOM_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_BOTTOM_ITEM_"+i+"_"+j,GIRL_LEFT02_BOTTOM_ITEM[i,j]);
			}
		}
		//SOCKS 
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				// Socks cells are restored the same way.
				GIRL_FRONT_SOCKS_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_SOCKS_ITEM_"+i+"_"+j,GIRL_FRONT_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_SOCKS_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_SOCKS_ITEM_"+i+"_"+j,GIRL_RIGHT01_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_SOCKS_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_SOCKS_ITEM_"+i+"_"+j,GIRL_RIGHT02_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_SOCKS_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_SOCKS_ITEM_"+i+"_"+j,GIRL_LEFT01_SOCKS_ITEM[i,j]);
			}
		}
		for(int i=0; i<10; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_SOCKS_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_SOCKS_ITEM_"+i+"_"+j,GIRL_LEFT02_SOCKS_ITEM[i,j]);
			}
		}
		//SHOES 
		for(int i=0; i<11; i++)
		{
			// Shoe rows run to 11 here too, matching the shoe arrays.
			for(int j=0; j<10; j++)
			{
				// Reads the shoe cell from plain PlayerPrefs, with the current value as the
				// fallback.
				GIRL_FRONT_SHOES_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_SHOES_ITEM_"+i+"_"+j,GIRL_FRONT_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_SHOES_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_SHOES_ITEM_"+i+"_"+j,GIRL_RIGHT01_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_SHOES_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_SHOES_ITEM_"+i+"_"+j,GIRL_RIGHT02_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_SHOES_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_SHOES_ITEM_"+i+"_"+j,GIRL_LEFT01_SHOES_ITEM[i,j]);
			}
		}
		for(int i=0; i<11; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_SHOES_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_SHOES_ITEM_"+i+"_"+j,GIRL_LEFT02_SHOES_ITEM[i,j]);
			}
		}
		//BIKINI 
		for(int i=0; i<6; i++)
		{
			// Bikini loads stop at 6 rows, the same bound Save uses.
			for(int j=0; j<10; j++)
			{
				// Reads the bikini cell with its current value as the fallback.
				GIRL_FRONT_BIKINI_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_FRONT_BIKINI_ITEM_"+i+"_"+j,GIRL_FRONT_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT01_BIKINI_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT01_BIKINI_ITEM_"+i+"_"+j,GIRL_RIGHT01_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_RIGHT02_BIKINI_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_RIGHT02_BIKINI_ITEM_"+i+"_"+j,GIRL_RIGHT02_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT01_BIKINI_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT01_BIKINI_ITEM_"+i+"_"+j,GIRL_LEFT01_BIKINI_ITEM[i,j]);
			}
		}
		for(int i=0; i<6; i++)
		{
			for(int j=0; j<10; j++)
			{
				GIRL_LEFT02_BIKINI_ITEM[i,j]=PlayerPrefs.GetInt("GIRL_LEFT02_BIKINI_ITEM_"+i+"_"+j,GIRL_LEFT02_BIKINI_ITEM[i,j]);
			}
		}

		//FACE 
		for(int i=0; i<12; i++)
		{
			// The key has no underscore before the index, which matches the face keys Save writes.
			GIRL_FRONT_FACE_ITEM[i]=PlayerPrefs.GetInt("GIRL_FRONT_FACE_ITEM"+i,GIRL_FRONT_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			GIRL_LEFT01_FACE_ITEM[i]=PlayerPrefs.GetInt("GIRL_LEFT01_FACE_ITEM"+i,GIRL_LEFT01_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			GIRL_LEFT02_FACE_ITEM[i]=PlayerPrefs.GetInt("GIRL_LEFT02_FACE_ITEM"+i,GIRL_LEFT02_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			GIRL_RIGHT01_FACE_ITEM[i]=PlayerPrefs.GetInt("GIRL_RIGHT01_FACE_ITEM"+i,GIRL_RIGHT01_FACE_ITEM[i]);
		}
		for(int i=0; i<12; i++)
		{
			GIRL_RIGHT02_FACE_ITEM[i]=PlayerPrefs.GetInt("GIRL_RIGHT02_FACE_ITEM"+i,GIRL_RIGHT02_FACE_ITEM[i]);
		}
		
		// The fallback is the current text. Concatenating with string.Empty turns a null field
		// into "", so the fallback passed is never null.
		GIRL_FRONT_LAST_WEAR_TOP_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_TOP_NAME);
		GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME);
		// Left01 
		GIRL_LEFT01_LAST_WEAR_TOP_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_TOP_NAME);
		GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME);
		//Left02
		GIRL_LEFT02_LAST_WEAR_TOP_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_TOP_NAME);
		GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME);
		// Right01 
		GIRL_RIGHT01_LAST_WEAR_TOP_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_TOP_NAME);
		GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME);
		//Right02
		GIRL_RIGHT02_LAST_WEAR_TOP_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_TOP_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_TOP_NAME);
		GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME);
		
		//Hair
		GIRL_FRONT_LAST_WEAR_HAIR_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_HAIR_NAME);
		GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME);
		// Left01 
		GIRL_LEFT01_LAST_WEAR_HAIR_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_HAIR_NAME);
		GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME);
		//Left02
		GIRL_LEFT02_LAST_WEAR_HAIR_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_HAIR_NAME);
		GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME);
		// Right01 
		GIRL_RIGHT01_LAST_WEAR_HAIR_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_HAIR_NAME);
		GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME);
		//Right02
		GIRL_RIGHT02_LAST_WEAR_HAIR_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_HAIR_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_HAIR_NAME);
		GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME);
		
		// BOTTOM
		GIRL_FRONT_LAST_WEAR_BOTTOM_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_BOTTOM_NAME);
		GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME);
		GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME);
		GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME);
		GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME);
		// SOCKS
		GIRL_FRONT_LAST_WEAR_SOCKS_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_SOCKS_NAME);
		GIRL_LEFT01_LAST_WEAR_SOCKS_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_SOCKS_NAME);
		GIRL_LEFT02_LAST_WEAR_SOCKS_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_SOCKS_NAME);
		GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME);
		GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME);
		// SHOES
		GIRL_FRONT_LAST_WEAR_SHOES_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_SHOES_NAME);
		GIRL_LEFT01_LAST_WEAR_SHOES_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_SHOES_NAME);
		GIRL_LEFT02_LAST_WEAR_SHOES_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_SHOES_NAME);
		GIRL_RIGHT01_LAST_WEAR_SHOES_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_SHOES_NAME);
		GIRL_RIGHT02_LAST_WEAR_SHOES_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_SHOES_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_SHOES_NAME);
		//bikini 
		GIRL_FRONT_LAST_WEAR_BIKINI_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_BIKINI_NAME);
		GIRL_LEFT01_LAST_WEAR_BIKINI_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_BIKINI_NAME);
		GIRL_LEFT02_LAST_WEAR_BIKINI_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_BIKINI_NAME);
		GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME);
		GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME);
		//face 
		GIRL_FRONT_LAST_WEAR_FACE_NAME = PlayerPrefs.GetString("GIRL_FRONT_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_FRONT_LAST_WEAR_FACE_NAME);
		GIRL_LEFT01_LAST_WEAR_FACE_NAME = PlayerPrefs.GetString("GIRL_LEFT01_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_LEFT01_LAST_WEAR_FACE_NAME);
		GIRL_LEFT02_LAST_WEAR_FACE_NAME = PlayerPrefs.GetString("GIRL_LEFT02_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_LEFT02_LAST_WEAR_FACE_NAME);
		GIRL_RIGHT01_LAST_WEAR_FACE_NAME = PlayerPrefs.GetString("GIRL_RIGHT01_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_RIGHT01_LAST_WEAR_FACE_NAME);
		GIRL_RIGHT02_LAST_WEAR_FACE_NAME = PlayerPrefs.GetString("GIRL_RIGHT02_LAST_WEAR_FACE_NAME",string.Empty+ GIRL_RIGHT02_LAST_WEAR_FACE_NAME);
		
		
		// Missions fall back to 0, so an unsaved mission loads as false.
		MISSION01 = getBool(EncryptedPlayerPrefs.GetInt("MISSION01",0));
		MISSION02 = getBool(EncryptedPlayerPrefs.GetInt("MISSION02",0));
		MISSION03 = getBool(EncryptedPlayerPrefs.GetInt("MISSION03",0));
		MISSION04 = getBool(EncryptedPlayerPrefs.GetInt("MISSION04",0));
		MISSION05 = getBool(EncryptedPlayerPrefs.GetInt("MISSION05",0));
		MISSION06 = getBool(EncryptedPlayerPrefs.GetInt("MISSION06",0));
		MISSION07 = getBool(EncryptedPlayerPrefs.GetInt("MISSION07",0));
		MISSION08 = getBool(EncryptedPlayerPrefs.GetInt("MISSION08",0));
		MISSION09 = getBool(EncryptedPlayerPrefs.GetInt("MISSION09",0));
		MISSION10 = getBool(EncryptedPlayerPrefs.GetInt("MISSION10",0));
		MISSION11 = getBool(EncryptedPlayerPrefs.GetInt("MISSION11",0));
		MISSION12 = getBool(EncryptedPlayerPrefs.GetInt("MISSION12",0));
		// Read under the MISSION_ENDING key, the same key Save uses. There is no MISSION13 key.
		MISSION_ENDING = getBool(EncryptedPlayerPrefs.GetInt("MISSION_ENDING",0));
		MISSION14 = getBool(EncryptedPlayerPrefs.GetInt("MISSION14",0));
		MISSION15 = getBool(EncryptedPlayerPrefs.GetInt("MISSION15",0));
		
		// These per-slot flags fall back to 0 and are converted by getBool.
		GIRL_FRONT_LAST_CLOTH_OR_BIKINI = getBool(EncryptedPlayerPrefs.GetInt("GIRL_FRONT_LAST_CLOTH_OR_BIKINI",0));
		GIRL_LEFT01_LAST_CLOTH_OR_BIKINI = getBool(EncryptedPlayerPrefs.GetInt("GIRL_LEFT01_LAST_CLOTH_OR_BIKINI",0));
		GIRL_LEFT02_LAST_CLOTH_OR_BIKINI = getBool(EncryptedPlayerPrefs.GetInt("GIRL_LEFT02_LAST_CLOTH_OR_BIKINI",0));
		GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI = getBool(EncryptedPlayerPrefs.GetInt("GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI",0));
		GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI = getBool(EncryptedPlayerPrefs.GetInt("GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI",0));
		
		//bomul
		
		bomul[0] = EncryptedPlayerPrefs.GetString("BOMUL"+0,bomul[0]); 
		// As with bomul[0], each entry is read under the key BOMUL plus its index, with the
		// element's current value as the fallback. On a first run that fallback is null.
		bomul[1] = EncryptedPlayerPrefs.GetString("BOMUL"+1,bomul[1]); 
		bomul[2] = EncryptedPlayerPrefs.GetString("BOMUL"+2,bomul[2]);
		bomul[3] = EncryptedPlayerPrefs.GetString("BOMUL"+3,bomul[3]);
		bomul[4] = EncryptedPlayerPrefs.GetString("BOMUL"+4,bomul[4]);
		bomul[5] = EncryptedPlayerPrefs.GetString("BOMUL"+5,bomul[5]);
		bomul[6] = EncryptedPlayerPrefs.GetString("BOMUL"+6,bomul[6]);
		bomul[7] = EncryptedPlayerPrefs.GetString("BOMUL"+7,bomul[7]);
		bomul[8] = EncryptedPlayerPrefs.GetString("BOMUL"+8,bomul[8]);
		bomul[9] = EncryptedPlayerPrefs.GetString("BOMUL"+9,bomul[9]);
		bomul[10] = EncryptedPlayerPrefs.GetString("BOMUL"+10,bomul[10]);
		
		// Index 11 through index 59 follow the same pattern, one line per element.
		bomul[11] = EncryptedPlayerPrefs.GetString("BOMUL"+11,bomul[11]);
		bomul[12] = EncryptedPlayerPrefs.GetString("BOMUL"+12,bomul[12]);
		bomul[13] = EncryptedPlayerPrefs.GetString("BOMUL"+13,bomul[13]);
		bomul[14] = EncryptedPlayerPrefs.GetString("BOMUL"+14,bomul[14]);
		bomul[15] = EncryptedPlayerPrefs.GetString("BOMUL"+15,bomul[15]);
		
		bomul[16] = EncryptedPlayerPrefs.GetString("BOMUL"+16,bomul[16]);
		bomul[17] = EncryptedPlayerPrefs.GetString("BOMUL"+17,bomul[17]);
		bomul[18] = EncryptedPlayerPrefs.GetString("BOMUL"+18,bomul[18]);
		bomul[19] = EncryptedPlayerPrefs.GetString("BOMUL"+19,bomul[19]);
		bomul[20] = EncryptedPlayerPrefs.GetString("BOMUL"+20,bomul[20]);
		
		bomul[21] = EncryptedPlayerPrefs.GetString("BOMUL"+21,bomul[21]);
		bomul[22] = EncryptedPlayerPrefs.GetString("BOMUL"+22,bomul[22]);
		bomul[23] = EncryptedPlayerPrefs.GetString("BOMUL"+23,bomul[23]);
		bomul[24] = EncryptedPlayerPrefs.GetString("BOMUL"+24,bomul[24]);
		bomul[25] = EncryptedPlayerPrefs.GetString("BOMUL"+25,bomul[25]);
		
		bomul[26] = EncryptedPlayerPrefs.GetString("BOMUL"+26,bomul[26]);
		bomul[27] = EncryptedPlayerPrefs.GetString("BOMUL"+27,bomul[27]);
		bomul[28] = EncryptedPlayerPrefs.GetString("BOMUL"+28,bomul[28]);
		bomul[29] = EncryptedPlayerPrefs.GetString("BOMUL"+29,bomul[29]);
		bomul[30] = EncryptedPlayerPrefs.GetString("BOMUL"+30,bomul[30]);
		
		bomul[31] = EncryptedPlayerPrefs.GetString("BOMUL"+31,bomul[31]);
		bomul[32] = EncryptedPlayerPrefs.GetString("BOMUL"+32,bomul[32]);
		bomul[33] = EncryptedPlayerPrefs.GetString("BOMUL"+33,bomul[33]);
		bomul[34] = EncryptedPlayerPrefs.GetString("BOMUL"+34,bomul[34]);
		bomul[35] = EncryptedPlayerPrefs.GetString("BOMUL"+35,bomul[35]);
		
		bomul[36] = EncryptedPlayerPrefs.GetString("BOMUL"+36,bomul[36]);
		bomul[37] = EncryptedPlayerPrefs.GetString("BOMUL"+37,bomul[37]);
		bomul[38] = EncryptedPlayerPrefs.GetString("BOMUL"+38,bomul[38]);
		bomul[39] = EncryptedPlayerPrefs.GetString("BOMUL"+39,bomul[39]);
		bomul[40] = EncryptedPlayerPrefs.GetString("BOMUL"+40,bomul[40]);
		
		bomul[41] = EncryptedPlayerPrefs.GetString("BOMUL"+41,bomul[41]);
		bomul[42] = EncryptedPlayerPrefs.GetString("BOMUL"+42,bomul[42]);
		bomul[43] = EncryptedPlayerPrefs.GetString("BOMUL"+43,bomul[43]);
		bomul[44] = EncryptedPlayerPrefs.GetString("BOMUL"+44,bomul[44]);
		bomul[45] = EncryptedPlayerPrefs.GetString("BOMUL"+45,bomul[45]);
		
		bomul[46] = EncryptedPlayerPrefs.GetString("BOMUL"+46,bomul[46]);
		bomul[47] = EncryptedPlayerPrefs.GetString("BOMUL"+47,bomul[47]);
		bomul[48] = EncryptedPlayerPrefs.GetString("BOMUL"+48,bomul[48]);
		bomul[49] = EncryptedPlayerPrefs.GetString("BOMUL"+49,bomul[49]);
		bomul[50] = EncryptedPlayerPrefs.GetString("BOMUL"+50,bomul[50]);
		
		bomul[51] = EncryptedPlayerPrefs.GetString("BOMUL"+51,bomul[51]);
		bomul[52] = EncryptedPlayerPrefs.GetString("BOMUL"+52,bomul[52]);
		bomul[53] = EncryptedPlayerPrefs.GetString("BOMUL"+53,bomul[53]);
		bomul[54] = EncryptedPlayerPrefs.GetString("BOMUL"+54,bomul[54]);
		bomul[55] = EncryptedPlayerPrefs.GetString("BOMUL"+55,bomul[55]);
		
		bomul[56] = EncryptedPlayerPrefs.GetString("BOMUL"+56,bomul[56]);
		bomul[57] = EncryptedPlayerPrefs.GetString("BOMUL"+57,bomul[57]);
		bomul[58] = EncryptedPlayerPrefs.GetString("BOMUL"+58,bomul[58]);
		// Index 59 is the final element. The key BOMUL59 matches the last entry Save writes.
		bomul[59] = EncryptedPlayerPrefs.GetString("BOMUL"+59,bomul[59]);
		
		
		
		// Restored under its own key, so the count and the bomul entries are loaded independently
		// of each other.
		BOMUL_NUM = EncryptedPlayerPrefs.GetInt("BOMUL_NUM",BOMUL_NUM);
		// AIR_RANK falls back to its current value, which is 100 on a fresh start.
		AIR_RANK = EncryptedPlayerPrefs.GetInt("AIR_RANK",AIR_RANK);
		// NO_ADS falls back to 0, so it reads false until a 1 has been saved.
		NO_ADS = getBool(EncryptedPlayerPrefs.GetInt("NO_ADS",0));
		
	}
	
	
	/// <summary>
	/// Turns a stored int back into a flag. Only the exact value 1 gives true, so 0, 2 or -1 all
	/// give false. For example, a key saved by setBool with true holds 1 and comes back true.
	/// </summary>
	private static bool getBool(int value)
	{
		bool result = false;
		if(value == 1)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Stores a flag as 1 or 0 through EncryptedPlayerPrefs. Any key written here must be read with
	/// EncryptedPlayerPrefs.GetInt and getBool, as Load does, for the value to round-trip.
	/// </summary>
	private static void setBool(string key, bool value)
	{
		if(value == true)
		{
			EncryptedPlayerPrefs.SetInt(key,1);
		}
		else
		{
			EncryptedPlayerPrefs.SetInt(key,0);
		}
	}
	
	/// <summary>
	/// An empty method: calling it does nothing except access the class, which runs the static
	/// field initializers if they have not yet run.
	/// </summary>
	public static void Nothing(){}
}
