/*
 * xUnit tests for ActorModel, run against the stub host types, that call its hooks in the host's
 * order and check the state it leaves in the shared ActorBase fields. Each test builds a fresh
 * config, context and model, so no skill list or effect table carries over between tests. The stub
 * animator records step names, so Refresh's order is compared as a list, and effects are read from
 * the table O by id to check positions, frames, paths and layers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using A;
using Xunit;
namespace App.Actors.Tests
{
	public class ActorModelTests
	{
		/// <summary>
		/// Path.Combine joins this root with the folder argument, so "s45" becomes "/data/s45", as
		/// the animator test expects.
		/// </summary>
		private const string DataRoot = "/data";
		/// <summary>
		/// Sets the actor up as the host does: constructor, LoadAssembly, Initialize.
		/// </summary>
		private static ActorModel SetUp(string folder)
		{
			// The top layer of 10 is the base that the expected drawing layers are counted down
			// from.
			GameConfig config = new GameConfig(DataRoot, Path.Combine(DataRoot, folder), 10);
			ActorModel model = new ActorModel(new ActorContext(config), config);
			model.LoadAssembly();
			model.Initialize();
			return model;
		}
		private static ActorModel LoadEffects(string folder)
		{
			ActorModel model = SetUp(folder);
			model.LoadEffects();
			return model;
		}
		/// <summary>
		/// Reads the first template registered for the id and casts it to EffectDefinition to reach
		/// its frames and layer.
		/// </summary>
		private static EffectDefinition Effect(ActorModel model, int id)
		{
			return (EffectDefinition)model.O[(EffectId)id][0];
		}
		[Fact]
		public void SetUpInitialisesTheBaseWithThePluginAssemblyAndMakesTheAnimator()
		{
			ActorModel model = SetUp("s45");
			Assert.Same(typeof(ActorModel).Assembly, model.InitializedAssembly);
			Assert.Equal("/data/s45", model.animator.tm);
			Assert.Equal(21, model.F.Count);
		}
		/// <summary>
		/// ActorContext.A keeps one list per actor name, so the second BuildSkills gets the stored
		/// list back with the flag false.
		/// </summary>
		[Fact]
		public void BuildSkillsBuildsOnceAndThenTakesTheHostsListAndFlag()
		{
			ActorModel model = SetUp("s45");
			model.BuildSkills();
			List<Skill> built = model.m;
			Assert.Equal(29, built.Count);
			Assert.True(model.b);
			Assert.Equal(new int[]{3, 4, 5, 6, 7, 8, 9}, built.Select(skill => (int)skill.bO).Distinct().OrderBy(category => category));
			Assert.Equal(new int[]{137, 138, 139, 140, 142, 143, 144, 145}, built[0].EffectIds.Select(id => (int)id));
			model.BuildSkills();
			Assert.False(model.b);
			Assert.Same(built, model.m);
		}
		[Fact]
		public void BuildSkillsReusesAListAlreadyInM()
		{
			ActorModel model = SetUp("s45");
			List<Skill> given = new List<Skill>();
			model.m = given;
			model.BuildSkills();
			Assert.Same(given, model.m);
			Assert.Empty(given);
		}
		/// <summary>
		/// Reloading clears the position on 151 first, so getting 12.37 back shows LoadEffects sets
		/// positions again while the template count stays the same.
		/// </summary>
		[Fact]
		public void LoadEffectsPicksTheVariantAndPlacesItsEffectsOnceRegistered()
		{
			ActorModel model = LoadEffects("s45");
			Assert.Equal(6, model.I);
			Assert.Equal("s197", model.stanceKind);
			Assert.Equal("s196", model.weaponKind);
			Assert.Equal(12.37, model.O[(EffectId)151][0].aX.Z);
			int registered = model.O.Values.Sum(templates => templates.Count);
			model.O[(EffectId)151][0].aX = default;
			model.LoadEffects();
			Assert.Equal(registered, model.O.Values.Sum(templates => templates.Count));
			Assert.Equal(12.37, model.O[(EffectId)151][0].aX.Z);
			model.BuildSkills();
			Assert.All(model.m[5].EffectIds, id => Assert.Single(model.O[id]));
		}
		/// <summary>
		/// Bo is read from the context the model holds in l, so switching it off after SetUp still
		/// takes effect.
		/// </summary>
		[Fact]
		public void RefreshRunsOnlyStepAWhileAnimationsAreOff()
		{
			ActorModel model = SetUp("s45");
			model.l.Bo = false;
			model.Refresh();
			Assert.Equal(new List<string>{"a"}, model.animator.Steps);
		}
		[Fact]
		public void RefreshRunsAllStepsInOrderWhileAnimationsRun()
		{
			ActorModel model = SetUp("s45");
			model.Refresh();
			Assert.Equal("a e F f B G b C D d E h I i J g H c K j k".Split(' '), model.animator.Steps);
		}
		/// <summary>
		/// The three Z values belong to effects 9, 8 and 186, in that order.
		/// </summary>
		[Theory]
		[InlineData("s39", "s28", 10.348, -17.449, -0.575)]
		[InlineData("s40", "s29", 11.718, -18.48, -0.236)]
		[InlineData("s43", "s197", 14.729, -21.312, 0)]
		[InlineData("s46", "s30", 16.305, -22.355, 0)]
		public void EachStanceGroupPlacesItsOwnPositions(string folder, string stance, double z9, double z8, double z186)
		{
			ActorModel model = LoadEffects(folder);
			Assert.Equal(stance, model.stanceKind);
			Assert.Equal(z9, model.O[(EffectId)9][0].aX.Z);
			Assert.Equal(z8, model.O[(EffectId)8][0].aX.Z);
			Assert.Equal(z186, model.O[(EffectId)186][0].aX.Z);
		}
		[Fact]
		public void VariantTwelveMovesOnly186Back()
		{
			ActorModel model = LoadEffects("s51");
			Assert.Equal(12, model.I);
			Assert.Equal(-1.204, model.O[(EffectId)186][0].aX.Z);
			Assert.Equal(-0.236, model.O[(EffectId)187][0].aX.Z);
		}
		/// <summary>
		/// A null path start means aw was left null, since the ?. operator yields null instead of
		/// throwing.
		/// </summary>
		[Theory]
		[InlineData("s43", "s261", "s285s287", null)]
		[InlineData("s44", "s257", "s281s287", -17.271)]
		[InlineData("s45", "s259", "s283s287", -17.344)]
		public void EachWeaponBranchPicksItsFramesAndPath(string folder, string frame343, string frame159, double? pathStartX167)
		{
			ActorModel model = LoadEffects(folder);
			Assert.Equal(frame343, Effect(model, 343).S[0]);
			Assert.Equal(frame159, Effect(model, 159).S[0]);
			Assert.Equal(pathStartX167, model.O[(EffectId)167][0].aw?[0f].X);
		}
		/// <summary>
		/// With the top layer at 10, the expected 9, 8, 7, 6 and 5 are offsets of 1 to 5 below it.
		/// </summary>
		[Fact]
		public void LayersAreOffsetsBelowTheTopLayer()
		{
			ActorModel model = LoadEffects("s45");
			int[] ids = {167, 168, 169, 172, 177, 178, 39, 52};
			Assert.Equal(new int[]{9, 8, 7, 9, 6, 5, 6, 5}, ids.Select(id => Effect(model, id).t));
		}
		/// <summary>
		/// The two templates must be distinct objects with equal frames, and their X positions
		/// mirror each other, -4.881 and 4.881.
		/// </summary>
		[Fact]
		public void CloneOf99IsASeparateEffectPlacedOnTheMirroredSide()
		{
			ActorModel model = LoadEffects("s45");
			Assert.NotSame(Effect(model, 99), Effect(model, 100));
			Assert.Equal(Effect(model, 99).S, Effect(model, 100).S);
			Assert.Equal(-4.881, Effect(model, 99).aX.X);
			Assert.Equal(4.881, Effect(model, 100).aX.X);
		}
		[Fact]
		public void TheFolderMatchesItsVariantWhateverItsCase()
		{
			Assert.Equal(6, LoadEffects("S45").I);
		}
		[Fact]
		public void AFolderThatFDoesNotHoldFails()
		{
			ActorModel model = SetUp("unknown");
			Assert.Throws<KeyNotFoundException>(() => model.LoadEffects());
			Assert.Equal(-1, model.I);
		}
	}
}
