/*
 * Music and sound: the two volumes (0 to 1) and the music that plays, by resource id. No sound is
 * heard here; the control keeps what would play.
 */

/// <summary>
/// 声音控制
/// </summary>
public class AudioControl
{
	public float musicVolume=1f;

	public float soundVolume=1f;

	/** 当前音乐资源ID(-1为无) */
	private int _music=-1;

	/** 播放下一首音乐 */
	public void playNextMusic(int id)
	{
		_music=id;
	}

	/** 停止音乐 */
	public void stopMusic(bool fade)
	{
		_music=-1;
	}

	/** 当前音乐 */
	public int getMusic()
	{
		return _music;
	}
}
