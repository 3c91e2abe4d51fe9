/*
 * Wraps the skill controls of a fight screen: three skill-button elements named skill1, skill2 and
 * jump, plus a plain image named attack, each found by exact name under the object given to init.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// skillControl
/// </summary>
public class UIContainer_Model_fightUI_skillControl:UIContainer
{
	public UIElement_skillButton skill1;
	public UIElement_skillButton skill2;
	/// <summary>
	/// jump uses the same UIElement_skillButton type as the two skills, while attack is only a
	/// UIImage wrapper, so this class attaches no skill-button behaviour to it.
	/// </summary>
	public UIElement_skillButton jump;
	public UIImage attack;
	public UIContainer_Model_fightUI_skillControl()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		skill1=new UIElement_skillButton();
		skill1.name="skill1";
		skill1.init(obj.transform.Find("skill1").gameObject);
		registChild(skill1);

		skill2=new UIElement_skillButton();
		skill2.name="skill2";
		skill2.init(obj.transform.Find("skill2").gameObject);
		registChild(skill2);

		jump=new UIElement_skillButton();
		jump.name="jump";
		jump.init(obj.transform.Find("jump").gameObject);
		registChild(jump);

		attack=new UIImage();
		attack.name="attack";
		attack.init(obj.transform.Find("attack").gameObject);
		registChild(attack);

	}
}
