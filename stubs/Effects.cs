// Stand-in for the host program's effect types and effect registry, which are not available
// here. Only the members the plug-in calls.
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
namespace A
{
	public enum EffectId
	{
	}
	public enum EffectKind
	{
	}
	public class EffectTemplate : ICloneable
	{
		/// <summary>
		/// The effect's fixed point.
		/// </summary>
		public Point3D aX;
		/// <summary>
		/// The effect's path: fractions from 0 to 1, each mapping to a point.
		/// </summary>
		public Dictionary<float, Point3D> aw;
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
	public class EffectDefinition : EffectTemplate
	{
		public EffectId q;
		/// <summary>
		/// The frames.
		/// </summary>
		public List<string> S;
		public int T;
		public float U;
		public bool s;
		public bool r;
		/// <summary>
		/// The drawing layer.
		/// </summary>
		public int t;
	}
	/// <summary>
	/// Registers templates in the actor's effect table.
	/// </summary>
	public class EffectRegistry
	{
		private readonly Dictionary<EffectId, List<EffectTemplate>> effects;
		public EffectRegistry(Dictionary<EffectId, List<EffectTemplate>> effects)
		{
			this.effects = effects;
		}
		public void A(EffectDefinition definition)
		{
			A(definition.q, definition);
		}
		/// <summary>
		/// Appends the template to the list for that id, making the list on first use.
		/// </summary>
		public void A(EffectId id, EffectTemplate template)
		{
			if (!effects.TryGetValue(id, out List<EffectTemplate> templates))
			{
				templates = new List<EffectTemplate>();
				effects[id] = templates;
			}
			templates.Add(template);
		}
	}
}
