/*
 * Tests the engine's open-addressing hash tables. Keys that all share one home slot are used to
 * force long probe chains, growth and removals from the middle of a chain. Other checks cover
 * reference keys in ZMap and the free value that marks empty slots, which shows up in raw key
 * arrays and has to be filtered out there.
 */
using System.Linq;
using ShineEngine;
using Xunit;

/** 集合: 开放寻址表的冲突,扩容,删除与空位值 */
public class CollectionTests
{
	[Fact]
	public void intObjectMapCollisionsGrowthAndRemoval()
	{
		IntObjectMap<string> map=new IntObjectMap<string>();

		// 0, 16, 32 ... share the home slot at every size this map reaches.
		for(int i=0;i<40;i++)
			map.put(i*16,"v"+i);

		Assert.Equal(40,map.size());

		// Removing every even entry takes keys out of the middle of the shared chain. The odd keys
		// stored behind them must still be found afterwards.
		for(int i=0;i<40;i+=2)
			Assert.Equal("v"+i,map.remove(i*16));

		Assert.Equal(20,map.size());

		for(int i=0;i<40;i++)
			Assert.Equal(i%2==1 ? "v"+i : null,map.get(i*16));

		Assert.Null(map.remove(12345));
		// Count() is the LINQ count over the map's enumeration, so this checks that iteration
		// agrees with size().
		Assert.Equal(20,map.Count());

		// a key stored past its home slot is found, not computed again
		Assert.Equal("v39",map.computeIfAbsent(39*16,k=>"again"));
		Assert.Equal(20,map.size());

		IntObjectMap<int> counts=new IntObjectMap<int>();
		counts.put(3,7);
		int seen=0;
		// One stored pair means forEachValue must call the action exactly once.
		counts.forEachValue(v=>seen++);
		Assert.Equal(1,seen);
	}

	[Fact]
	public void aMapTakesReferenceKeys()
	{
		ZMap<string,int> map=new ZMap<string,int>();

		for(int i=0;i<20;i++)
			map.put("k"+i,i);

		Assert.Equal(11,map.remove("k11"));
		Assert.False(map.contains("k11"));
		Assert.Equal(12,map.get("k12"));
		Assert.Equal(19,map.size());
	}

	[Fact]
	public void freeValueKeyIsStoredAndRawSlotsSkipIt()
	{
		IntSet set=new IntSet();
		set.add(0);
		set.add(5);

		Assert.True(set.contains(0));
		Assert.False(set.contains(1));

		// The free value marks empty slots. Because 0 was stored as a real key, the marker cannot
		// be 0. getKeys returns every raw slot, so marker slots are removed before the comparison.
		int fv=set.getFreeValue();
		Assert.NotEqual(0,fv);
		Assert.Equal(new[]{0,5},set.getKeys().Where(k=>k!=fv).OrderBy(k=>k).ToArray());

		LongObjectMap<string> lm=new LongObjectMap<string>();
		lm.put(0L,"zero");
		// 1L << 40 is a key outside the int range, stored next to key 0.
		lm.put(1L << 40,"big");
		Assert.Equal("zero",lm.get(0L));
		Assert.Equal(new[]{"big","zero"},lm.getValueArr().OrderBy(v=>v).ToArray());
	}
}
