/*
 * Music and sound: the two volumes (0 to 1, at start the saved ones, which the option screen keeps
 * ×1000; 1 before any is saved). No sound or music is heard here.
 */

/// <summary>
/// 声音控制
/// </summary>
public class AudioControl
{
	public float musicVolume=1f;

	public float soundVolume=1f;

	/** 读存过的音量 */
	public void init()
	{
		musicVolume=GameC.save.getInt(SaveType.MusicVolume,1000)/1000f;
		soundVolume=GameC.save.getInt(SaveType.SoundVolume,1000)/1000f;
	}

	/** 播放下一首音乐 */
	public void playNextMusic(int id)
	{
	}

	/** 停止音乐 */
	public void stopMusic(bool fade)
	{
	}
}
