// Plays the host program's part for one actor: creates ActorModel, calls its hooks in the host's
// order and prints what they set.
// Usage: Example <actor folder under the data root> [off]
using System;
using System.IO;
using System.Windows.Media.Media3D;
using A;
using App.Actors;
namespace App.Example
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			string dataRoot = Path.GetFullPath("data");
			GameConfig config = new GameConfig(dataRoot, Path.Combine(dataRoot, args[0]), 10);
			ActorContext context = new ActorContext(config);
			context.Bo = args.Length < 2 || args[1] != "off";
			ActorModel model = new ActorModel(context, config);
			model.LoadAssembly();
			model.Initialize();
			model.BuildSkills();
			model.LoadEffects();
			model.Refresh();
			Console.WriteLine("variant: " + model.I);
			Console.WriteLine("skills: " + model.m.Count + ", new: " + model.b);
			Console.WriteLine("effect ids: " + model.O.Count);
			foreach (int id in new int[]{8, 9, 151, 186})
			{
				Console.WriteLine("effect " + id + ": " + model.O[(EffectId)id][0].aX);
			}
			Point3D pathStart = model.O[(EffectId)165][0].aw[0f];
			Console.WriteLine("effect 165 path start: " + pathStart);
			Console.WriteLine("steps: " + string.Join(" ", model.animator.Steps));
		}
	}
}
