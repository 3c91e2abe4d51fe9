using ShineEngine;
using UnityEngine;


public class GGameUtils
{
    public GGameUtils()
    {
    }

	/// <summary>
	/// 右侧为false
	/// </summary>
	public static bool isLeft(DirData dir)
	{
		return !(dir.direction < Mathf.PI/2f && dir.direction > -Mathf.PI/2f);
	}

	
	/// <summary>
	/// 根据-1,1改变方向
	/// </summary>
	public static void setDirByIntent(DirData re,int intent)
	{
		if(intent==-1)
		{
			re.direction=Mathf.PI;
		}
		else
		{
			re.direction=0f;
		}
	}
	/// <summary>
	/// 获取显示等级
	/// </summary>
	/// <param name="level">战斗等级</param>
	/// <param name="title">称号id</param>
	public static int getMeleeShowLevel(int level, int title)
	{
		if (title != -1)
		{
			return GMeleeScoreTitleConfig.getG(title).matchLevel;
		}

		return level;
	}

	/// <summary>
	/// 播放物体上的全子物体粒子
	/// </summary>
	public static void playAllParticle(Transform transform)
	{
	}
}
