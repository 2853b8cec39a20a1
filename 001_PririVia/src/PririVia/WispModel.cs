/*
 * Keeps the player's wisps and the one wisp active in battle, and turns wisp templates into effect
 * values and display text. SetWispDic replaces the wisp list and the id dictionary from a server
 * message, pairing each wisp with its template from TemplateInfoModel, and GetWisp then looks
 * wisps up by sid. RefreshBattleWisp stores the battle wisp and, through InitWispEffectValue,
 * caches its two effect values. GetWispEffectIndex reads the battle wisp's template to tell which
 * effect slot matches a skill and an effect type. The nested WispInfo computes level, upgrade
 * cost, icon path and localized effect text for one wisp.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

namespace PririVia
{
	internal class WispModel
	{
		public WispModel()
		{
		}
		public static WispModel mSington = null;
		/// <summary>
		/// Lazily creates the shared instance. The field is public and writable, so outside code
		/// can replace it.
		/// </summary>
		public static WispModel Sington()
		{
			if(mSington == null)
			{
				mSington = new WispModel();
			}
			return mSington;
		}
		
		/*
		 * 特质数据
		 * */
		public List<WispInfo> mListWisp = new List<WispInfo>();
		/// <summary>
		/// Keyed by each wisp's sid and filled only by SetWispDic. It holds the same WispInfo
		/// objects as mListWisp.
		/// </summary>
		public Dictionary<ulong, WispInfo> wispDataDic = new Dictionary<ulong, WispInfo>();
		
		public WispInfo GetWisp(ulong id)
		{
			WispInfo wispInfo = null;
			if(wispDataDic.TryGetValue(id, out wispInfo))
				return wispInfo;
			return null;
		}
		
		public void SetWispDic(pxprotocol.Server.WispInfo wInfo)
		{
			// Expects wInfo and its wisps list to be present. The list is rebuilt first, then the
			// dictionary is refilled from it. A repeated sid keeps both entries in the list but
			// only the later one in the dictionary.
			mListWisp.Clear();
			int i = 0;
			for(i = 0; i < wInfo.wisps.Count; ++ i)
			{
				WispInfo tmp = new WispInfo();
				tmp.wisp = wInfo.wisps[i];
				// The template is looked up once here, so WispInfo methods read it without another
				// lookup.
				tmp.template = TemplateInfoModel.Sington().GetWisp(tmp.wisp.tid);
				mListWisp.Add(tmp);
			}
			
			wispDataDic.Clear();
			for(i = 0; i < mListWisp.Count; ++ i)
			{
				wispDataDic[mListWisp[i].wisp.sid] = mListWisp[i];
			}
		}
		
		public void RefreshWispData(pxprotocol.Wisp wisp)
		{
		}
		
		/// <summary>
		/// 特质按技能分类
		/// </summary>
		/// <returns>The skill wisp index.</returns>
		/// <param name="skillId">Skill identifier.</param>
		/// <param name="type">Type.</param>
		public int GetWispEffectIndex(uint skillId, EnumDef.WispEffectType type)
		{
			// Returns 1 or 2 for the battle wisp's effect slot whose type matches, or 0 otherwise.
			// A skillId of 0 accepts any skill; any other value must equal the template's related
			// skill. Slot 1 is checked first, so it wins when both slots share the type. The
			// method reads the shared instance's battle wisp, not this object's.
			int index = 0;
			pxprotocol.Wisp wisp = WispModel.Sington().wispInBattle;
			if(wisp == null)
				return index;
			pxtemplate.WispTemplate template = TemplateInfoModel.Sington().GetWisp(wisp.tid);
			if(template == null)
				return index;
			if(wisp != null)
			{
				if(skillId == 0
				   || template.related_skill_id == skillId)
				{
					if(template.wisp_effect_1 != null
					    && template.wisp_effect_1.effect_type == (uint)type)
					{
						index = 1;
					}
					else if(template.wisp_effect_2 != null
					        && template.wisp_effect_2.effect_type == (uint)type)
					{
						index = 2;
					}
				}
			}
			
			return index;
		}
		
		/*
		 * 战斗中特质数据
		 * */
		public pxprotocol.Wisp wispInBattle;
		/// <summary>
		/// Cached by InitWispEffectValue. The value stays 1 when the battle wisp has no such
		/// effect.
		/// </summary>
		public float wispEffect1Value = 1f;
		public float wispEffect2Value = 1f;
		
		public void RefreshBattleWisp(pxprotocol.Wisp wisp)
		{
			// Both values are reset to 1 first, so a null wisp or one without a template leaves
			// both effects at 1.
			wispEffect1Value = 1f;
			wispEffect2Value = 1f;
			
			wispInBattle = wisp;
			if(wispInBattle != null)
			{
				InitWispEffectValue();
			}
		}
		
		public void InitWispEffectValue()
		{
			pxprotocol.Wisp tmpWisp = wispInBattle;
			if(tmpWisp != null)
			{
				pxtemplate.WispTemplate template = TemplateInfoModel.Sington().GetWisp(tmpWisp.tid);
				if(template == null)
					return;
				if(template.wisp_effect_1 != null)
				{
					// A per-level value of 0 means the percent field is used instead. The value is
					// init + (level-1)*step, so with init 10, step 2 and level 3 it is 14. At
					// level 0 it is treated like level 1.
					float increaseValue =  template.wisp_effect_1.increase_per_level_value == 0 ?
						 template.wisp_effect_1.increase_per_level_percent : template.wisp_effect_1.increase_per_level_value;
					wispEffect1Value = template.wisp_effect_1.init_value + (tmpWisp.level > 0 ? tmpWisp.level-1 : 0)*increaseValue;
				}
				if(template.wisp_effect_2 != null)
				{
					// Same formula as effect 1, applied to the second slot.
					float increaseValue =  template.wisp_effect_2.increase_per_level_value == 0 ?
						 template.wisp_effect_2.increase_per_level_percent : template.wisp_effect_2.increase_per_level_value;
					wispEffect2Value = template.wisp_effect_2.init_value + (tmpWisp.level > 0 ? tmpWisp.level-1 : 0)*increaseValue;
				}
			}
		}

		/*
		 * 自定义特质类
		 **/
		public class WispInfo
		{
			public pxprotocol.Wisp wisp;
			public pxtemplate.WispTemplate template;
			
			public WispInfo()
			{
			}
			
			/// <summary>
			/// 等级
			/// </summary>
			/// <returns>The level.</returns>
			public uint GetLevel()
			{
				// Returns 0 when no server wisp is attached.
				return wisp != null ? wisp.level : 0;
			}
			
			/// <summary>
			/// 消耗
			/// </summary>
			/// <returns>The grog.</returns>
			public uint GetGrog()
			{
				if(wisp == null || template == null) return 0;
				uint val = 0;
				// level_curves is indexed from 0 by level - 1, so level 3 reads entry 2. Level 0
				// gives -1 and yields a cost of 0, as does a level past the last curve or a null
				// curve.
				int index = (int)wisp.level - 1;
				if(index >= 0 && index < template.level_curves.Count)
				{
					pxtemplate.WispTemplate.LevelCurve lc = template.level_curves[index];
					if(lc != null) val = lc.grog_cost;
				}
				
				return val;
			}
			
			/// <summary>
			/// Gets the icon.
			/// </summary>
			/// <returns>The icon.</returns>
			public string GetIcon()
			{
				if(template != null)
				{
					// Resolves the template's icon asset id to a bundle path through FireResMgr.
					return FireResMgr.Sington().GetBundleFileFullPathFromAssetId(template.icon_art_id);
				}
				return string.Empty;
			}
			
			/// <summary>
			/// Gets the type of the effect.
			/// </summary>
			/// <returns>The effect type.</returns>
			/// <param name="nextLevel">If set to <c>true</c> next level.</param>
			public string GetEffectTypeString(bool nextLevel = false)
			{
				if(template == null || wisp == null)
					return string.Empty;
				
				string val = string.Empty;
				
				// Each effect slot adds one line: its localized format filled with the slot's
				// value at the current level, or one level higher when nextLevel is set. A slot
				// without a format is skipped, and two lines are joined with a newline. For
				// example, with init 10, step 2 and level 3, nextLevel shows 16.
				string format = template.wisp_effect_1 != null ? GetEffectTypeStringFormat((WispEffectTypeEnum)template.wisp_effect_1.effect_type) : null;
				if(format != null && format.Length > 0 && template.wisp_effect_1 != null)
				{
					val += string.Format(format, GetWispEffectValue(template.wisp_effect_1, nextLevel ? wisp.level + 1 : wisp.level));
				}
				format = template.wisp_effect_2 != null ? GetEffectTypeStringFormat((WispEffectTypeEnum)template.wisp_effect_2.effect_type) : null;
				if(format != null && format.Length > 0 && template.wisp_effect_2 != null)
				{
					if(val.Length > 0) val += "\n";
					val += string.Format(format, GetWispEffectValue(template.wisp_effect_2, nextLevel ? wisp.level + 1 : wisp.level));
				}
				
				return val;
			}
			
			private float GetWispEffectValue(pxtemplate.WispTemplate.WispEffect wispEffect, uint level)
			{
				// A missing effect counts as 0.
				if(wispEffect == null) return 0;
				float increaseValue =  wispEffect.increase_per_level_value == 0 ?
					wispEffect.increase_per_level_percent : wispEffect.increase_per_level_value;
				// Level 0 is treated like level 1 here, so there is no unsigned wraparound, as in
				// InitWispEffectValue.
				float val = wispEffect.init_value + (level > 0 ?  (level - 1) : 0) * increaseValue;
				return val;
			}
			
			/// <summary>
			/// Gets the type of the effect type string format.
			/// </summary>
			/// <returns>The effect type string format.</returns>
			/// <param name="type">Type.</param>
			private string GetEffectTypeStringFormat(WispEffectTypeEnum type)
			{
				// Unlisted effect types leave the key empty, and the empty key is still passed to
				// GetUIString.
				string key = string.Empty;
				switch(type)
				{
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_FLEET_ATTACK:
					key = "wisp_effect_add_fleet_attack";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_FLEET_DEFENCE:
					key = "wisp_effect_add_fleet_defence";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_FLEET_SPEED:
					key = "wisp_effect_add_fleet_speed";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SKILL_COOL_DOWN:
					key = "wisp_effect_add_skill_cool_down";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SKILL_DAMAGE:
					key = "wisp_effect_add_skill_damage";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SKILL_HEALING:
					key = "wisp_effect_add_skill_healing";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SKILL_MAINTAIN_TIME:
					key = "wisp_effect_add_skill_maintain_time";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SKILL_TARGET_NUMBER:
					key = "wisp_effect_add_skill_target_number";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_SPEEDUP_POSIBILITY:
					key = "wisp_effect_add_speedup_posibility";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_STAMINA_RECOVERY:
					key = "wisp_effect_add_stamina_recovery";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_ADD_STAMINA_VALUE:
					key = "wisp_effect_add_stamina_value";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_PRODUCE_MORE_GOLD:
					key = "wisp_effect_produce_more_gold";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_REDUCE_FLEET_DEFENCE:
					key = "wisp_effect_reduce_fleet_defence";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_REDUCE_FLEET_SPEED:
					key = "wisp_effect_reduce_fleet_speed";
					break;
				case WispEffectTypeEnum.WISPEFFECTTYPE_REDUCE_SKILL_DAMAGE:
					key = "wisp_effect_reduce_skill_damage";
					break;
				}
				// Localized text holds line breaks as a backslash followed by n, and these are
				// turned into real newlines here.
				return StringManager.Sington().GetUIString(key).Replace("\\n", "\n");
			}
		}
	}
}
