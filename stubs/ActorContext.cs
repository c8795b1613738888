// Stand-in for the host program's context of a loaded actor and for its configuration, which are
// not available here. Only the members the plug-in calls, and what the host would give them.
using System.Collections.Generic;
namespace A
{
	public class ActorContext
	{
		/// <summary>
		/// True while the host's animations run.
		/// </summary>
		public bool Bo = true;
		private readonly GameConfig config;
		private readonly Dictionary<string, List<Skill>> skillsByActor = new Dictionary<string, List<Skill>>();
		public ActorContext(GameConfig config)
		{
			this.config = config;
		}
		public GameConfig A()
		{
			return config;
		}
		/// <summary>
		/// Keeps one skill list per actor name: the first call for a name stores the list and
		/// returns (true, it); later calls return (false, the stored list).
		/// </summary>
		public KeyValuePair<bool, List<Skill>> A(string name, List<Skill> skills)
		{
			if (skillsByActor.TryGetValue(name, out List<Skill> stored))
			{
				return new KeyValuePair<bool, List<Skill>>(false, stored);
			}
			skillsByActor[name] = skills;
			return new KeyValuePair<bool, List<Skill>>(true, skills);
		}
	}
	public class GameConfig
	{
		/// <summary>
		/// The data root folder.
		/// </summary>
		public string DM;
		/// <summary>
		/// The actor's folder, under the data root.
		/// </summary>
		public string ActorFolder;
		private readonly int topLayer;
		public GameConfig(string dataRoot, string actorFolder, int topLayer)
		{
			DM = dataRoot;
			ActorFolder = actorFolder;
			this.topLayer = topLayer;
		}
		/// <summary>
		/// The top drawing layer.
		/// </summary>
		public int D()
		{
			return topLayer;
		}
	}
}
