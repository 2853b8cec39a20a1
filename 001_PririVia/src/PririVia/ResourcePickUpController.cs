using ProjectX.SkillTemplate;
using UnityEngine;
using ProjectX.Battle;
using ProjectX.AI;
using ProjectX.AI.Action;
using ProjectX.AI.Judge;
using ProjectX.AI.ObjectSelector;
using ProjectX.AI.Operation;
using ProjectX.AI.SkillProvider;
using ProjectX.Internal;
using FireEngine;
using pxtemplate;

namespace PririVia
{
	/// <summary>
	/// Derives from BaseController but adds no members of its own.
	/// </summary>
	public class ResourcePickUpController : BaseController
	{
	}
}
