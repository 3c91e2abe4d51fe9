/// <summary>
/// Root player object that creates its nine parts in a fixed order and then hands each one its
/// slice of the loaded list data. registParts calls setMe on every part and stores it in `_list`.
/// The game-specific parts are also stored in the base fields (role, scene, character), so shared
/// code reaches the same instances. readListData must run after registParts, because it calls
/// setData on those fields.
/// </summary>
public class GPlayer:Player
{
	/* 角色部件 */
	public GCharacterPart gcharacter;
	/* 场景部件 */
	public GScenePart gscene;
	/* 角色 */
	public GRolePart grole;
	/* 乱斗玩法 */
	public MeleePart melee;
	/* 扭蛋 */
	public LotteryPart lottery;
	/* 单人玩法 */
	public SoloPart solo;
	
	
	public GPlayer()
	{
		
	}
	
	/** 注册所有部件 */
	protected override void registParts()
	{
		// The array size must equal the number of parts added below; a tenth part would overflow
		// it.
		_list=new PlayerBasePart[9];
		
		int pos=0;
		system=new SystemPart();
		system.setMe(this);
		_list[pos++]=system;
		
		func=new FuncPart();
		func.setMe(this);
		_list[pos++]=func;
		
		grole=new GRolePart();
		// The same object is assigned to both the typed and the base field, so both views share
		// one part.
		role=grole;
		grole.setMe(this);
		_list[pos++]=grole;
		
		gscene=new GScenePart();
		scene=gscene;
		gscene.setMe(this);
		_list[pos++]=gscene;
		
		gcharacter=new GCharacterPart();
		character=gcharacter;
		gcharacter.setMe(this);
		_list[pos++]=gcharacter;
		
		social=new SocialPart();
		social.setMe(this);
		_list[pos++]=social;
		
		melee=new MeleePart();
		melee.setMe(this);
		_list[pos++]=melee;
		
		lottery=new LotteryPart();
		lottery.setMe(this);
		_list[pos++]=lottery;
		
		solo=new SoloPart();
		solo.setMe(this);
		_list[pos++]=solo;
	}
	
	/** 创建listData */
	public override PlayerListData createListData()
	{
		return new GPlayerListData();
	}
	
	/** 读取数据 */
	public override void readListData(PlayerListData listData)
	{
		// listData must be a GPlayerListData, normally the one returned by createListData.
		GPlayerListData data=(GPlayerListData)listData;
		
		system.setData(data.system);
		func.setData(data.func);
		grole.setData(data.grole);
		gscene.setData(data.gscene);
		gcharacter.setData(data.gcharacter);
		social.setData(data.social);
		melee.setData(data.melee);
		lottery.setData(data.lottery);
		solo.setData(data.solo);
	}
}
