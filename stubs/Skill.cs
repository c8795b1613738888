// Stand-in for the host program's skill types, which are not available here. Only the members the
// plug-in calls.
using System.Collections.Generic;
namespace A
{
	public enum SkillCategory
	{
	}
	public enum SkillTarget
	{
	}
	public class Skill
	{
		public string bM;
		public string bm;
		public SkillCategory bO;
		public SkillTarget bn;
		public bool bN;
		public List<string> bQ;
		public List<SkillEffect> bo;
		public int[] bs;
		/// <summary>
		/// The effects the skill drives.
		/// </summary>
		public List<EffectId> EffectIds;
		public Skill(ActorBase actor)
		{
		}
		public void A(List<EffectId> effectIds)
		{
			EffectIds = effectIds;
		}
	}
	public class SkillEffect
	{
		public string Bx;
		public string BY;
		public string BZ;
		public EffectKind BU;
		public double DoubleValue;
		public double bC;
		public double bc;
		public double bD;
		public bool By;
		public List<EffectId> Bu;
		public SkillEffect(ActorBase actor)
		{
		}
	}
}
