/*
 * A rectangle in scene units: x and y its corner, width and height its size. Config rows give it
 * as four floats (x, y, width, height); an empty array means the row has none.
 */
public class SRect
{
	public float x;

	public float y;

	public float width;

	public float height;

	/** 由配置数组创建(空数组为null) */
	public static SRect createByConfig(float[] arr)
	{
		if(arr.Length==0)
			return null;

		SRect re=new SRect();
		re.x=arr[0];
		re.y=arr[1];
		re.width=arr[2];
		re.height=arr[3];
		return re;
	}

	/** 复制 */
	public void copy(SRect rect)
	{
		x=rect.x;
		y=rect.y;
		width=rect.width;
		height=rect.height;
	}
}
