/*
 * A frame-sequence image of a view.
 */
namespace ShineEngine
{
	public class UIImageFrameContainer:UIComponentObject<ImageFrameContainer>
	{
		public ImageFrameContainer imageFrameContainer => _component;

		public void setFrame(int frame)
		{
			_component.frameTo(frame);
		}

		/** 不再在唤醒时自己显示帧 */
		public void disableAutoLoad()
		{
			_component.autoLoad=false;
		}
	}
}
