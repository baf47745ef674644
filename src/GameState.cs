/*
 * Declares the four game phases Ready, Play, Pause and End inside an otherwise empty class.
 */
using UnityEngine;

public class GameStateContainer {
	public enum GameState { Ready, Play, Pause, End} ;
	
}
