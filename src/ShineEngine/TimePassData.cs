/*
 * A countdown of timeMax milliseconds on the fixed clock: reStart begins it and isOver tells when
 * the time has passed.
 */
namespace ShineEngine
{
	public class TimePassData:BaseData
	{
		public const int dataID=BaseDataType.TimePass;

		/** 总时间(ms) */
		public int timeMax;

		private long _startTime;

		public TimePassData()
		{
			_dataID=dataID;
		}

		public static TimePassData create(int timeMax)
		{
			TimePassData re=new TimePassData();
			re.timeMax=timeMax;
			re.reStart();
			return re;
		}

		/** 重新开始 */
		public void reStart()
		{
			_startTime=DateControl.getFixedTimeMillis();
		}

		/** 是否结束 */
		public bool isOver()
		{
			return DateControl.getFixedTimeMillis()-_startTime>=timeMax;
		}
	}
}
