/*
 * Loads the shipped config through GConfigControl, then follows each hero's references from
 * character to fight unit, skill, skill level, step, and attack or bullet, asserting that each one
 * resolves. It spot-checks scene, UI, text and global values, including the very last value read.
 * A separate test feeds a stream with a different version string and expects the load to fail.
 */
using System;
using ShineEngine;
using Xunit;

/** 配置: 发布的config.bytes经GConfigControl加载, 角色的技能与攻击链可解析; 版本不符被拒 */
public class ConfigTests
{
	[Fact]
	public void shippedConfigLoadsAndEachHeroResolvesItsSkillsAndAttacks()
	{
		TestGame.loadConfig();

		Assert.Equal("剑圣",GCharacterConfig.getG(1).name);
		Assert.Equal(3,GCharacterConfig.getConfigList().Length);

		foreach(GCharacterConfig character in GCharacterConfig.getConfigList())
		{
			// The level-1 fight unit lists the hero's skills as pairs: key is the skill ID and
			// value is the level.
			DIntData[] skills=GFightUnitLevelConfig.getG(character.fightUnitID,1).skills;
			Assert.Equal(3,skills.Length);

			foreach(DIntData skill in skills)
			{
				Assert.NotNull(GSkillConfig.getG(skill.key));
				Assert.NotNull(GSkillLevelConfig.getG(skill.key,skill.value));
				// Only the first step of each skill is checked. Its attacks and bullets are pairs
				// of ID and level.
				GSkillStepConfig step=GSkillStepConfig.getG(skill.key,1);

				foreach(DIntData attack in step.attacks)
					assertAttack(attack.key,attack.value);

				foreach(DIntData bullet in step.bullets)
				{
					Assert.NotNull(GBulletLevelConfig.getG(bullet.key,bullet.value));
					// A bullet's hit is resolved through the bullet config's attackID, at the
					// bullet's own level.
					assertAttack(GBulletConfig.getG(bullet.key).attackID,bullet.value);
				}

				// Every first step has exactly one attack or one bullet, never both and never
				// neither.
				Assert.Equal(1,step.attacks.Length+step.bullets.Length);
			}
		}

		GSceneConfig melee=GSceneConfig.getG(GGlobal.meleeClientScenes[0]);
		// The melee scene has one enter position per melee player.
		Assert.Equal(GGlobal.meleePlayerNum,melee.enterPosList.Length);
		// The second enter position is looked up through the scene's place elements, and its x is
		// 14.
		Assert.Equal(14f,ScenePlaceConfig.get(melee.id).elements.get(melee.enterPosList[1]).pos[0]);
		Assert.Equal("mainUI",GUIConfig.getG(GUIInstanceType.Main).resourceName);
		Assert.Equal("确定",TextConfig.getValue(GTextEnum.Ok));
		Assert.Equal(10,GGlobal.meleeRankPageNum);
		// the last global value and the last table's last row: every block before them read in step
		Assert.Equal(31,GGlobal.hanbingQiShiBaoLieJianBuffID);
		Assert.True(GUnitSpecialMoveTypeConfig.getG(GUnitSpecialMoveType.HitBackEx).underCantMove);
	}

	private static void assertAttack(int id,int level)
	{
		Assert.NotNull(GAttackConfig.getG(id));
		Assert.NotNull(GAttackLevelConfig.getG(id,level).hitRect);
	}

	[Fact]
	public void aVersionOtherThanTheCodesIsRefused()
	{
		BytesWriteStream stream=new BytesWriteStream();
		// A 32-character string stands where the version is read. The load throws, and the message
		// carries the string it got.
		stream.writeUTF("0123456789abcdef0123456789abcdef");

		Exception e=Assert.Throws<Exception>(()=>new GConfigControl().loadBytes(stream.getByteArray()));
		Assert.Contains("0123456789abcdef0123456789abcdef",e.Message);
	}
}
