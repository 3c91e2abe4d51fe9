/** 部件基类 */
public abstract class BasePart
{
	/** 部件使用数据(实例) */
	private ShineEngine.BaseData _data;

	/** 构造 */
	public abstract void construct();
	/** 初始化 */
	public abstract void init();
	/** 析构 */
	public abstract void dispose();

	/** 读取配置后 */
	public abstract void afterReadData();

	/// <summary>
	/// 秒间隔(服务器推送)
	/// </summary>
	public abstract void onSecond();

	/** 每日(按0点整) */
	public abstract void onDaily();

	/** 重新加载配置 */
	public abstract void onReloadConfig();

	public BasePart()
	{
	}

	/// <summary>
	/// This is virtual so that subclasses can react when data is set. An override that skips this
	/// base call leaves getData returning whatever was stored before.
	/// </summary>
	public virtual void setData(ShineEngine.BaseData data)
	{
		_data=data;
	}

	public ShineEngine.BaseData getData()
	{
		return _data;
	}

	/// <summary>
	/// Unlike the abstract hooks above, this one is empty by default, so a part needs to override
	/// it only when it has work for this step.
	/// </summary>
	public virtual void afterReadDataSecond()
	{
	}
}
