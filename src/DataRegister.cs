/*
 * Registers the data makers at start: the framework's own basic types here, and a subclass adds
 * the game's makers after calling this.
 */
using ShineEngine;

/// <summary>
/// 数据注册
/// </summary>
public class DataRegister
{
	public virtual void regist()
	{
		add(new ShineDataMaker());
	}

	protected void add(DataMaker maker)
	{
		BytesControl.addDataMaker(maker);
	}
}
