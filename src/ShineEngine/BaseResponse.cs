/*
 * A message from a server: read from its simple form on the socket's thread, then run on the frame
 * thread, where execute applies it.
 */
namespace ShineEngine
{
	public class BaseResponse:BaseData
	{
		/** 执行(帧线程) */
		public void run()
		{
			execute();
		}

		/** 执行 */
		protected virtual void execute()
		{
		}
	}
}
