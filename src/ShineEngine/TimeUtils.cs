/*
 * Time helpers: a count of seconds as clock text.
 */
namespace ShineEngine
{
	public static class TimeUtils
	{
		/** 秒数转文字(isSimple:分:秒,否则时:分:秒) */
		public static string getTimeStringBySecond(int second,bool isSimple)
		{
			if(second<0)
				second=0;
			
			if(isSimple)
				return string.Format("{0:D2}:{1:D2}",second/60,second%60);
			
			return string.Format("{0:D2}:{1:D2}:{2:D2}",second/3600,second/60%60,second%60);
		}
	}
}
