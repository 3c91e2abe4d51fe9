/*
 * Supplies the float curves for the tween factory: getEaseFunc maps an ease code to a function of
 * start, end and progress, and any code it does not know gets easeNone.
 */
using System;

namespace ShineEngine
{
	public class FloatTweenFactory:TweenFactoryBase<float>
	{
		public FloatTweenFactory()
		{
		}

		protected override Func<float,float,float,float> getEaseFunc(int ease)
		{
			switch(ease)
			{
				case TweenEaseType.None:
					return easeNone;
				case TweenEaseType.Liner:
					return easeLiner;
				default:
					return easeNone;
			}
		}

		private float easeNone(float start,float end,float progress)
		{
			// Straight interpolation: start 2, end 10 and progress 0.25 give 8*0.25+2 = 4.
			return (end-start)*progress+start;
		}

		private float easeLiner(float start,float end,float progress)
		{
			// Squares progress, so the value moves slowly at first: the same 2 to 10 at progress
			// 0.25 gives 8*0.0625+2 = 2.5.
			return (end-start)*progress*progress+start;
		}

		public float easeInOut(float t,float start,float end,float d)
		{
			var a = d * 0.45f;
			if (MathUtils.floatEquals(t,0))
				return start;
			if (MathUtils.floatEquals((t /= d * 0.5f),2))
				return end;
			if (MathUtils.floatEquals(a,0))
				a = (d * 0.45f);
			var s = a / 4;
			if (t < 1)
				return (float)((-0.5f) * (((end - start) * Math.Pow(2.0f, (10.0f * (t -= 1)))) * Math.Sin(((t * d - s) * (2.0f * MathUtils.Pi)) / a)) + start);
			return (float)(((end - start) * Math.Pow(2.0f, (-10.0f * (t -= 1)))) * Math.Sin(((t * d - s) * (2.0f * MathUtils.Pi)) / a) * 0.5f + end);
		}
	}
}
