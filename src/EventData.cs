/*
 * Names the audio cues: UI sounds, a game-over stinger, music themes and sound effects.
 */
using UnityEngine;

public enum AudioUI
{
	Confirm,
	Click,
	Cancel
}

public enum AudioStinger
{
	GameOver
}

public enum AudioTheme
{
    Ambient,
    Play,
    Chase
}

public enum AudioSFX
{
    Colision,
    Eat,
    Crawl,
    Turn
}
