// Stand-in for the host program's actor base class, which is not available here. It holds the
// state that the host shares with an actor plug-in and only the members the plug-in calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media.Media3D;
namespace A
{
	public abstract class ActorBase
	{
		public string B;
		public string C;
		public string c;
		public List<string> E = new List<string>();
		public List<string> e = new List<string>();
		public int[] N;
		public List<string> F;
		public Dictionary<string, List<string>> f;
		public int I;
		public Dictionary<float, Point3D> G;
		public Dictionary<EffectId, List<EffectTemplate>> O = new Dictionary<EffectId, List<EffectTemplate>>();
		public EffectRegistry n;
		public ActorContext l;
		public GameConfig L;
		public Assembly M;
		public List<Skill> m;
		public bool b;
		/// <summary>
		/// The assembly that Initialize was given.
		/// </summary>
		public Assembly InitializedAssembly;
		protected ActorBase(ActorContext context, GameConfig config)
		{
			l = context;
			L = config;
			n = new EffectRegistry(O);
		}
		public virtual bool Initialize(Assembly assembly = null)
		{
			InitializedAssembly = assembly;
			return true;
		}
		public abstract void BuildSkills();
		public virtual void LoadEffects()
		{
		}
		public abstract void Refresh();
		public abstract void LoadAssembly();
		/// <summary>
		/// Runs the action at once, where the host would run it on its own thread.
		/// </summary>
		protected void A(Action action)
		{
			action();
		}
	}
}
