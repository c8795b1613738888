/*
 * Sets up one kind of actor on top of ActorBase. The constructor fills lookup tables, BuildSkills
 * builds and caches a fixed list of 29 skills, LoadEffects registers effect definitions by numeric
 * EffectId and then positions them, and Refresh hands the per-frame animator work to A.
 * LoadEffects first matches a lowercased path against the 21 entries of F to get an index I. That
 * index picks stanceKind and weaponKind, which in turn choose some definition strings and
 * coordinates. PlaceEffects reads O[id][0] for the ids registered just before it, so it must run
 * after every registration block and after the switch on I. The EffectIds in each skill's A list
 * and its SkillEffect Bu lists are the ids that LoadEffects defines.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media.Media3D;
using A;
using Resources;
namespace App.Actors
{
    /// <summary>
    /// State shared across calls on one instance: animator is assigned only in Initialize,
    /// weaponKind and stanceKind are written by LoadEffects and read again by PlaceEffects, and m
    /// holds the built skill list between BuildSkills calls.
    /// </summary>
    public class ActorModel : ActorBase
	{
		/// <summary>
		/// Assigned only in Initialize and dereferenced by LoadEffects and RunAnimations, so
		/// Initialize has to run before either of those; until then the field is null.
		/// </summary>
		internal ActorAnimator animator;
		internal string weaponKind = StringTable.LookupString32();
		internal string stanceKind = StringTable.LookupString32();
		/// <summary>
		/// Only fills fields from the string table and builds collections; the animator, skills and
		/// effects are created later by Initialize, BuildSkills and LoadEffects.
		/// </summary>
		public ActorModel(ActorContext context, GameConfig config) : base(context, config)
		{
			// B is set first because the entries inserted into E and e just below are built by
			// concatenating around it; BuildSkills also passes B to l.A.
			B = StringTable.LookupString33();
			C = StringTable.LookupString34();
			c = StringTable.LookupString35();
			// Insert at index 0 puts the new entry ahead of anything E already holds, so it comes
			// first when E is enumerated; the entry is LookupString36 + B + LookupString37.
			E.Insert(0, StringTable.LookupString36() + B + StringTable.LookupString37());
			// Same pattern for e: LookupString38 followed by B, placed at the front.
			e.Insert(0, StringTable.LookupString38() + B);
			// A two-element array holding 0 and 1.
			N = new int[]{0, 1};
			F = new List<string>{
			StringTable.LookupString39(), StringTable.LookupString40(), StringTable.LookupString41(), StringTable.LookupString42(), StringTable.LookupString43(), StringTable.LookupString44(), StringTable.LookupString45(), StringTable.LookupString46(), StringTable.LookupString47(), StringTable.LookupString48(), StringTable.LookupString49(), StringTable.LookupString50(), StringTable.LookupString51(), StringTable.LookupString52(), StringTable.LookupString53(), StringTable.LookupString54(), StringTable.LookupString55(), StringTable.LookupString56(), StringTable.LookupString57(), StringTable.LookupString58(), StringTable.LookupString59()};
			// f maps one key to a list of 11 strings.
			f = new Dictionary<string, List<string>>{
			{ StringTable.LookupString60(), new List<string>{StringTable.LookupString61(), StringTable.LookupString62(), StringTable.LookupString63(), StringTable.LookupString64(), StringTable.LookupString65(), StringTable.LookupString66(), StringTable.LookupString67(), StringTable.LookupString68(), StringTable.LookupString69(), StringTable.LookupString70(), StringTable.LookupString71()}}
			};
		}
		/// <summary>
		/// Creates the animator from this actor and L, then calls base.Initialize with M, which
		/// LoadAssembly assigns from the executing assembly. The method reports true on every path.
		/// </summary>
		public override bool Initialize(Assembly assembly = null)
		{
			animator = new ActorAnimator(this, L);
			base.Initialize(M);
			return true;
		}
		/// <summary>
		/// Builds the skill list only while m is null, so later calls reuse the cached list. On
		/// every call, built or not, the list goes through l.A with B, and the returned pair
		/// replaces base.b and m.
		/// </summary>
		public override void BuildSkills()
		{
			// Console log line written at the start of every call.
			Console.WriteLine(StringTable.LookupString72());
			// A non-null m skips all construction below. If l.A ever hands back null as the list,
			// the next call rebuilds it from scratch.
			if (m == null)
			{
				// Skills go into a local list and reach m only after all 29 have been added, so an
				// exception partway through leaves m null.
				List<Skill> skills = new List<Skill>();
				// The first skill is filled by plain assignments and the rest by object
				// initializers; both end with the same fields set. Skills 1 through 9 share
				// category 4 and target 16.
				Skill skill = new Skill(this);
				skill.bM = StringTable.LookupString73();
				skill.bm = StringTable.LookupString74();
				// Category and target come from integer casts, so these numbers must stay in step
				// with the SkillCategory and SkillTarget enum values.
				skill.bO = (SkillCategory)4;
				skill.bn = (SkillTarget)16;
				skill.bN = true;
                // The eight ids 137 to 145, skipping 141, are all registered by the block in
                // LoadEffects guarded on 137. The same eight ids repeat in the Bu of the first two
                // effects below.
                skill.A(new List<EffectId>{(EffectId)137, (EffectId)138, (EffectId)139, (EffectId)140, (EffectId)142, (EffectId)143, (EffectId)144, (EffectId)145});
                // bQ holds two strings. The second, LookupString76, appears again in the category
                // 5 and 6 skills that reuse this skill's bM, LookupString73.
                skill.bQ = new List<string>{StringTable.LookupString75(), StringTable.LookupString76()};
				// Three effects. In every SkillEffect in this method DoubleValue falls between bC
				// and bc: here 100 is the top of 50..100, 0 lies inside -20..40, and 0 is the
				// bottom of 0..8.
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// The Bx, BY and BZ strings (77, 78, 79) return unchanged in the first
						// effect of skills 2 and 3, and 77 to 79 again in the fourth category-7
						// skill.
						Bx = StringTable.LookupString77(),
						BY = StringTable.LookupString78(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)137, (EffectId)138, (EffectId)139, (EffectId)140, (EffectId)142, (EffectId)143, (EffectId)144, (EffectId)145}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)137, (EffectId)138, (EffectId)139, (EffectId)140, (EffectId)142, (EffectId)143, (EffectId)144, (EffectId)145}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString83(),
						BY = StringTable.LookupString84(),
						BZ = StringTable.LookupString85(),
						BU = (EffectKind)13,
						DoubleValue = 0.0,
						bC = 0.0,
						bc = 8.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)137, (EffectId)138, (EffectId)142, (EffectId)143}
					}
				};
				// Skills are added in source order, and m keeps that order when it is assigned.
				skills.Add(skill);
				// Uses bM LookupString86, which the category 5 skill built later also uses.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString86(),
					bm = StringTable.LookupString87(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString88(), StringTable.LookupString89()},
				};
                // The block in LoadEffects guarded on 157 registers 157, 158, 155 and 156 in that
                // order.
                skill.A(new List<EffectId>{(EffectId)157, (EffectId)158, (EffectId)155, (EffectId)156});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Same three effect settings as the first skill, with each Bu now naming
						// this skill's four ids. The third effect here keeps all four ids, while
						// the first skill's third effect named only 137, 138, 142 and 143.
						Bx = StringTable.LookupString77(),
						BY = StringTable.LookupString78(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)157, (EffectId)158, (EffectId)155, (EffectId)156}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)157, (EffectId)158, (EffectId)155, (EffectId)156}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString83(),
						BY = StringTable.LookupString84(),
						BZ = StringTable.LookupString85(),
						BU = (EffectKind)13,
						DoubleValue = 0.0,
						bC = 0.0,
						bc = 8.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)157, (EffectId)158, (EffectId)155, (EffectId)156}
					}
				};
				// Second skill added.
				skills.Add(skill);
				// Third skill, sharing bM LookupString90 with the category 5 skill built later.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString90(),
					bm = StringTable.LookupString91(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString92(), StringTable.LookupString93()},
				};
                // Ids 151, 153 and 154 come from two separate guarded blocks in LoadEffects: 151
                // alone, and 153 with 154.
                skill.A(new List<EffectId>{(EffectId)151, (EffectId)153, (EffectId)154});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// The first two effects repeat the earlier settings. The third effect
						// narrows to bC -4 and bc 4 with DoubleValue 0 in the middle, and its Bu
						// drops 151 to name only 153 and 154.
						Bx = StringTable.LookupString77(),
						BY = StringTable.LookupString78(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)1,
						DoubleValue = 100.0,
						bC = 50.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)151, (EffectId)153, (EffectId)154}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -20.0,
						bc = 40.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)151, (EffectId)153, (EffectId)154}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString83(),
						BY = StringTable.LookupString84(),
						BZ = StringTable.LookupString85(),
						BU = (EffectKind)13,
						DoubleValue = 0.0,
						bC = -4.0,
						bc = 4.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)153, (EffectId)154}
					}
				};
				// Third skill added.
				skills.Add(skill);
				// Skills 4 through 9 each carry a single Kind 4 effect ranging from -15 to 15 with
				// DoubleValue 0.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString94(),
					bm = StringTable.LookupString95(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString96(), StringTable.LookupString97()},
				};
                // 159 and 160 are defined in the block guarded on 159, where weaponKind picks
                // their string prefixes and PlaceEffects picks the path for 159.
                skill.A(new List<EffectId>{(EffectId)159, (EffectId)160, (EffectId)161});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Same Bx, BY and BZ as the second effect of the first three skills, but
						// the symmetric range -15..15 replaces -20..40.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)159, (EffectId)160, (EffectId)161}
					}
				};
				// Fourth skill added.
				skills.Add(skill);
				// Fifth skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString98(),
					bm = StringTable.LookupString99(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString100(), StringTable.LookupString101()},
				};
                skill.A(new List<EffectId>{(EffectId)165, (EffectId)166});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Single Kind 4 effect, -15..15, naming 165 and 166.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)165, (EffectId)166}
					}
				};
				// Fifth skill added.
				skills.Add(skill);
				// Sixth skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString102(),
					bm = StringTable.LookupString103(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString104(), StringTable.LookupString105()},
				};
                // Six ids, all defined with r = true and a t taken from l.A().D() minus an offset
                // of 1 to 3.
                skill.A(new List<EffectId>{(EffectId)167, (EffectId)168, (EffectId)169, (EffectId)172, (EffectId)173, (EffectId)174});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Single Kind 4 effect over all six ids.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)167, (EffectId)168, (EffectId)169, (EffectId)172, (EffectId)173, (EffectId)174}
					}
				};
				// Sixth skill added.
				skills.Add(skill);
				// Seventh skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString106(),
					bm = StringTable.LookupString107(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString108(), StringTable.LookupString109()},
				};
                // 177 and 178 get t offsets of 4 and 5 below D() in LoadEffects and fixed
                // positions in PlaceEffects.
                skill.A(new List<EffectId>{(EffectId)177, (EffectId)178});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Single Kind 4 effect, -15..15.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)177, (EffectId)178}
					}
				};
				// Seventh skill added.
				skills.Add(skill);
				// Eighth skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString110(),
					bm = StringTable.LookupString111(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString112(), StringTable.LookupString113()},
				};
                // 181 and 183 share strings in LoadEffects and sit at the origin. 182 has its own
                // strings and a depth chosen by I.
                skill.A(new List<EffectId>{(EffectId)181, (EffectId)182, (EffectId)183});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Single Kind 4 effect, -15..15.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)181, (EffectId)182, (EffectId)183}
					}
				};
				// Eighth skill added.
				skills.Add(skill);
				// Ninth and last category 4 skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString114(),
					bm = StringTable.LookupString115(),
					bO = (SkillCategory)4,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString116(), StringTable.LookupString117()},
				};
                // 186 and 187 start at the origin in PlaceEffects. Only I = 0 and the group 1, 2,
                // 3, 12, 17, 18 move them.
                skill.A(new List<EffectId>{(EffectId)186, (EffectId)187});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Single Kind 4 effect, -15..15.
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -15.0,
						bc = 15.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)186, (EffectId)187}
					}
				};
				// Ninth skill added.
				skills.Add(skill);
				// First of three category 5 skills. Each reuses the bM of skill 1, 2 or 3 in turn,
				// and none sets bo.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString73(),
					bm = StringTable.LookupString118(),
					bO = (SkillCategory)5,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString119(), StringTable.LookupString76()},
				};
                // 189 and 190 are placed at x -2.452 and +2.452, the same points as 137 and 138.
                skill.A(new List<EffectId>{(EffectId)189, (EffectId)190});
				// Tenth skill added.
				skills.Add(skill);
				skill = new Skill(this)
				{
					bM = StringTable.LookupString86(),
					bm = StringTable.LookupString120(),
					bO = (SkillCategory)5,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString121(), StringTable.LookupString89()},
				};
                // 197 and 198 share the positions of 157 and 158.
                skill.A(new List<EffectId>{(EffectId)197, (EffectId)198});
				// Eleventh skill added.
				skills.Add(skill);
				skill = new Skill(this)
				{
					bM = StringTable.LookupString90(),
					bm = StringTable.LookupString122(),
					bO = (SkillCategory)5,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString123(), StringTable.LookupString93()},
				};
                // 194, 195 and 196 are registered in the same block as 189, 190, 197 and 198,
                // which checks only 189.
                skill.A(new List<EffectId>{(EffectId)194, (EffectId)195, (EffectId)196});
				// Twelfth skill added.
				skills.Add(skill);
				// Only category 6 skill, again with bM LookupString73.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString73(),
					bm = StringTable.LookupString124(),
					bO = (SkillCategory)6,
					bn = (SkillTarget)16,
					bN = true,
					bQ = new List<string>{StringTable.LookupString125(), StringTable.LookupString76()},
				};
                // 323 and 324 are placed at x -2.452 and +2.452.
                skill.A(new List<EffectId>{(EffectId)323, (EffectId)324});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Kind 3 effect whose DoubleValue 100 equals its upper bound bc, with bC 1
						// and bD 0.01.
						Bx = StringTable.LookupString126(),
						BY = StringTable.LookupString127(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)3,
						DoubleValue = 100.0,
						bC = 1.0,
						bc = 100.0,
						bD = 0.01,
						By = true,
						Bu = new List<EffectId>{(EffectId)323, (EffectId)324}
					}
				};
				// Thirteenth skill added.
				skills.Add(skill);
				// First of seven category 7 skills, each with its own target value. This one has
				// target 1 and no bo.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString128(),
					bM = StringTable.LookupString129(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)1,
					bN = true,
					bQ = new List<string>{StringTable.LookupString130()},
				};
                skill.A(new List<EffectId>{(EffectId)8});
                // Fourteenth skill added.
                skills.Add(skill);
				// Category 7 skill with target 13.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString131(),
					bM = StringTable.LookupString132(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)13,
					bN = true,
					bQ = new List<string>{StringTable.LookupString133()},
				};
                // The block guarded on 121 registers 121 and 122 with identical strings and T 5.
                skill.A(new List<EffectId>{(EffectId)121, (EffectId)122});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Kind 6 effect: DoubleValue 1 inside 0.1..5, with bD 0.1.
						Bx = StringTable.LookupString134(),
						BY = StringTable.LookupString135(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)6,
						DoubleValue = 1.0,
						bC = 0.1,
						bc = 5.0,
						bD = 0.1,
						By = true,
						Bu = new List<EffectId>{(EffectId)121, (EffectId)122}
					}
				};
				// Fifteenth skill added.
				skills.Add(skill);
				// Category 7 skill with target 15.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString136(),
					bM = StringTable.LookupString137(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)15,
					bN = true,
					bQ = new List<string>{StringTable.LookupString138()},
				};
                // 133 and 134 are placed at x -4.93 and +4.93 with equal y and z.
                skill.A(new List<EffectId>{(EffectId)133, (EffectId)134});
                // Sixteenth skill added.
                skills.Add(skill);
				// Category 7 skill with target 12 and four effects.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString139(),
					bm = StringTable.LookupString140(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)12,
					bN = true,
					bQ = new List<string>{StringTable.LookupString141()},
				};
                // 115 and 116 are registered in one block; 116 is the copy with s = true.
                skill.A(new List<EffectId>{(EffectId)115, (EffectId)116});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// The four effect kinds are 2, 3, 7 and 4. Only this first effect sets BY.
						// The fourth spans -100..100 with DoubleValue 0.
						Bx = StringTable.LookupString77(),
						BY = StringTable.LookupString78(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)2,
						DoubleValue = 100.0,
						bC = 30.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)115, (EffectId)116}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString142(),
						BZ = StringTable.LookupString143(),
						BU = (EffectKind)3,
						DoubleValue = 100.0,
						bC = 30.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)115, (EffectId)116}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString144(),
						BZ = StringTable.LookupString145(),
						BU = (EffectKind)7,
						DoubleValue = 1.0,
						bC = 0.5,
						bc = 3.0,
						bD = 0.1,
						By = true,
						Bu = new List<EffectId>{(EffectId)115, (EffectId)116}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString146(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -100.0,
						bc = 100.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)115, (EffectId)116}
					}
				};
				// Seventeenth skill added.
				skills.Add(skill);
				// Category 7 skill with target 14.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString147(),
					bM = StringTable.LookupString148(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)14,
					bN = true,
					bQ = new List<string>{StringTable.LookupString149()},
				};
                // 126 and 130 are made in LoadEffects by cloning the templates of 125 and 129.
                skill.A(new List<EffectId>{(EffectId)125, (EffectId)126, (EffectId)129, (EffectId)130});
                // Eighteenth skill added.
                skills.Add(skill);
				// Category 7 skill with target 11.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString150(),
					bM = StringTable.LookupString151(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)11,
					bN = true,
					bQ = new List<string>{StringTable.LookupString152(), StringTable.LookupString153()},
				};
                // 107/108 and 111/112 come from two guarded blocks, each making the second id a
                // clone of the first. PlaceEffects sets each pair at mirrored x.
                skill.A(new List<EffectId>{(EffectId)107, (EffectId)108, (EffectId)111, (EffectId)112});
                // Nineteenth skill added.
                skills.Add(skill);
				// Last category 7 skill, target 9.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString154(),
					bm = StringTable.LookupString155(),
					bO = (SkillCategory)7,
					bn = (SkillTarget)9,
					bN = true,
					bQ = new List<string>{StringTable.LookupString156(), StringTable.LookupString153()},
				};
                // Ten ids in pairs 81/82, 91/92, 85/86, 95/96 and 89/90, all registered under the
                // single guard on 81.
                skill.A(new List<EffectId>{(EffectId)81, (EffectId)82, (EffectId)91, (EffectId)92, (EffectId)85, (EffectId)86, (EffectId)95, (EffectId)96, (EffectId)89, (EffectId)90});
                // Twentieth skill added.
                skills.Add(skill);
				// First of three category 9 skills.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString157(),
					bM = StringTable.LookupString158(),
					bO = (SkillCategory)9,
					bn = (SkillTarget)10,
					bN = true,
					bQ = new List<string>{StringTable.LookupString159(), StringTable.LookupString160()},
				};
                // 99 and 100 come from one block, with 100 cloned from 99.
                skill.A(new List<EffectId>{(EffectId)99, (EffectId)100});
                // Twenty-first skill added.
                skills.Add(skill);
				// Category 9 skill with target 7 and three bQ strings.
				skill = new Skill(this)
				{
					bm = StringTable.LookupString161(),
					bM = StringTable.LookupString162(),
					bO = (SkillCategory)9,
					bn = (SkillTarget)7,
					bN = true,
					bQ = new List<string>{StringTable.LookupString163(), StringTable.LookupString164(), StringTable.LookupString165()},
				};
                // 65 and 69 share strings; 69 has s = true. They are placed at x -10.679 and
                // +10.679.
                skill.A(new List<EffectId>{(EffectId)65, (EffectId)69});
                // Twenty-second skill added.
                skills.Add(skill);
				// Category 9 skill with target 6. bQ shares its middle string, LookupString164,
				// with the previous skill.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString166(),
					bm = StringTable.LookupString167(),
					bO = (SkillCategory)9,
					bn = (SkillTarget)6,
					bN = true,
					bQ = new List<string>{StringTable.LookupString168(), StringTable.LookupString164(), StringTable.LookupString169()},
				};
                // 39 to 43 and 52 to 56. Each of 52 to 56 repeats the strings and T of the entry
                // 13 below it, adding s = true and moving the t offset from 4 to 5.
                skill.A(new List<EffectId>{(EffectId)39, (EffectId)40, (EffectId)41, (EffectId)42, (EffectId)43, (EffectId)52, (EffectId)53, (EffectId)54, (EffectId)55, (EffectId)56});
                // Twenty-third skill added.
                skills.Add(skill);
				// First of three category 8 skills.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString170(),
					bm = StringTable.LookupString171(),
					bO = (SkillCategory)8,
					bn = (SkillTarget)4,
					bN = true,
					bQ = new List<string>{StringTable.LookupString172()},
				};
                // 28 and 30 share strings and mirror at x -2.6 and +2.6; 29 sits at x 0 with a
                // depth chosen by I.
                skill.A(new List<EffectId>{(EffectId)28, (EffectId)29, (EffectId)30});
                // Twenty-fourth skill added.
                skills.Add(skill);
				// Category 8 skill with target 3.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString173(),
					bm = StringTable.LookupString174(),
					bO = (SkillCategory)8,
					bn = (SkillTarget)3,
					bN = true,
					bQ = new List<string>{StringTable.LookupString175()},
				};
                // 18 is cloned from 17. 19 has its own strings and a depth set by I.
                skill.A(new List<EffectId>{(EffectId)17, (EffectId)18, (EffectId)19});
                // Twenty-fifth skill added.
                skills.Add(skill);
				// Category 8 skill with target 5.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString176(),
					bm = StringTable.LookupString177(),
					bO = (SkillCategory)8,
					bn = (SkillTarget)5,
					bN = true,
					bQ = new List<string>{StringTable.LookupString178(), StringTable.LookupString179()},
				};
                // 37 and 38 share strings and both sit at the same point on x 0.
                skill.A(new List<EffectId>{(EffectId)37, (EffectId)38});
                // Twenty-sixth skill added.
                skills.Add(skill);
				// First of three category 3 skills, with target 18.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString180(),
					bm = StringTable.LookupString181(),
					bO = (SkillCategory)3,
					bn = (SkillTarget)18,
					bN = true,
					bQ = new List<string>{StringTable.LookupString182()},
				};
                // Of these eight ids, 342's strings depend on stanceKind and 343's on weaponKind.
                // Both are placed at the origin.
                skill.A(new List<EffectId>{(EffectId)342, (EffectId)341, (EffectId)337, (EffectId)338, (EffectId)333, (EffectId)334, (EffectId)335, (EffectId)343});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Kind 2 effect over 20..100, then a Kind 4 effect over -100..100. Neither
						// sets BY on the second.
						Bx = StringTable.LookupString77(),
						BY = StringTable.LookupString78(),
						BZ = StringTable.LookupString79(),
						BU = (EffectKind)2,
						DoubleValue = 100.0,
						bC = 20.0,
						bc = 100.0,
						Bu = new List<EffectId>{(EffectId)342, (EffectId)341, (EffectId)337, (EffectId)338, (EffectId)333, (EffectId)334, (EffectId)335, (EffectId)343}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString146(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 0.0,
						bC = -100.0,
						bc = 100.0,
						By = true,
						Bu = new List<EffectId>{(EffectId)342, (EffectId)341, (EffectId)337, (EffectId)338, (EffectId)333, (EffectId)334, (EffectId)335, (EffectId)343}
					}
				};
				// Twenty-seventh skill added.
				skills.Add(skill);
				// Category 3 skill with target 8 and no bo.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString183(),
					bm = StringTable.LookupString184(),
					bO = (SkillCategory)3,
					bn = (SkillTarget)8,
					bN = true,
					bQ = new List<string>{StringTable.LookupString185()},
				};
                // 77 and 78 have fixed positions, while 79 and 80 get three-key paths starting
                // near those points.
                skill.A(new List<EffectId>{(EffectId)77, (EffectId)78, (EffectId)79, (EffectId)80});
                // Twenty-eighth skill added.
                skills.Add(skill);
				// Last skill. bs = new int[1] is a single element holding 0.
				skill = new Skill(this)
				{
					bM = StringTable.LookupString186(),
					bm = StringTable.LookupString187(),
					bO = (SkillCategory)3,
					bn = (SkillTarget)2,
					bN = true,
					bs = new int[1],
					bQ = new List<string>{StringTable.LookupString188()},
				};
                // 9 through 13 share one position in PlaceEffects, moved together by the switch on
                // I.
                skill.A(new List<EffectId>{(EffectId)9, (EffectId)10, (EffectId)11, (EffectId)12, (EffectId)13});
				skill.bo = new List<SkillEffect>
				{
					new SkillEffect(this)
					{
						// Both effects here set By = false and have nonzero DoubleValues: 15
						// within 0..120 and 25 within 5..300.
						Bx = StringTable.LookupString189(),
						BY = StringTable.LookupString190(),
						BZ = StringTable.LookupString82(),
						BU = (EffectKind)4,
						DoubleValue = 15.0,
						bC = 0.0,
						bc = 120.0,
						By = false,
						Bu = new List<EffectId>{(EffectId)9, (EffectId)10, (EffectId)11, (EffectId)12, (EffectId)13}
					},
					new SkillEffect(this)
					{
						Bx = StringTable.LookupString80(),
						BY = StringTable.LookupString81(),
						BZ = StringTable.LookupString191(),
						BU = (EffectKind)2,
						DoubleValue = 25.0,
						bC = 5.0,
						bc = 300.0,
						By = false,
						Bu = new List<EffectId>{(EffectId)9, (EffectId)10, (EffectId)11, (EffectId)12, (EffectId)13}
					}
				};
				// Twenty-ninth skill added.
				skills.Add(skill);
				// Published to m only once the list is complete.
				m = skills;
			}
			// l.A runs on every call, even when the list was cached. Its Key goes to base.b and
			// its Value replaces m, so later calls see whatever list l.A returned.
			KeyValuePair<bool, List<Skill>> result = l.A(B, m);
			base.b = result.Key;
			m = result.Value;
			// Closing console log line.
			Console.WriteLine(StringTable.LookupString192());
		}
		public override void LoadEffects()
		{
			// Console log line at entry.
			Console.WriteLine(StringTable.LookupString193());
			I = F.IndexOf(PathUtil.a(l.A().DM, PathUtil.A(animator.tm, StringTable.LookupString194())).ToLower());
			// Three keyframes at 0, 0.5 and 1, starting at the origin and ending at (0.411, 2.862,
			// 0); z stays 0 throughout.
			G = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.5f, new Point3D(0.098, 1.437, 0d) },
				{ 1f, new Point3D(0.411, 2.862, 0d) }
			};
			// For example, I = 5 sets weaponKind to LookupString195 and stanceKind to
			// LookupString197. I = -1, or any value outside 0..20, matches no case and leaves both
			// fields unchanged. Cases 0 and 1 assign only stanceKind, so weaponKind keeps its
			// initial value or one set by an earlier call.
			switch (I)
			{
				// The only case that yields LookupString28, the first value the 342 chain tests.
				case 0:
					stanceKind = StringTable.LookupString28();
					break;
				case 1:
					stanceKind = StringTable.LookupString29();
					break;
				case 2:
					stanceKind = StringTable.LookupString29();
					weaponKind = StringTable.LookupString195();
					break;
				case 3:
					stanceKind = StringTable.LookupString29();
					weaponKind = StringTable.LookupString196();
					break;
				// Cases 4 and 7 put weaponKind back to LookupString32, so later weaponKind tests
				// take their final else branches.
				case 4:
					weaponKind = StringTable.LookupString32();
					stanceKind = StringTable.LookupString197();
					break;
				case 5:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString197();
					break;
				case 6:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString197();
					break;
				case 7:
					weaponKind = StringTable.LookupString32();
					stanceKind = StringTable.LookupString30();
					break;
				case 8:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString30();
					break;
				case 9:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString30();
					break;
				// Several cases repeat a pair. 5, 13, 15 and 19 give 195 with 197; 6, 14, 16 and
				// 20 give 196 with 197; 8 and 10 give 195 with 30; 9 and 11 give 196 with 30; 2,
				// 12 and 17 give 195 with 29; 3 and 18 give 196 with 29.
				case 10:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString30();
					break;
				case 11:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString30();
					break;
				case 12:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString29();
					break;
				case 13:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString197();
					break;
				case 14:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString197();
					break;
				case 15:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString197();
					break;
				case 16:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString197();
					break;
				case 17:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString29();
					break;
				case 18:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString29();
					break;
				case 19:
					weaponKind = StringTable.LookupString195();
					stanceKind = StringTable.LookupString197();
					break;
				case 20:
					weaponKind = StringTable.LookupString196();
					stanceKind = StringTable.LookupString197();
					break;
			}
			// Each block checks only the first id of its group. When that id is already in O, the
			// whole group is skipped, and the other ids in the group are neither checked nor
			// added.
			if (!O.ContainsKey((EffectId)8))
			{
				// Three strings in S with T 20 and U 0.05f. Most other definitions here carry two
				// strings.
				n.A(new EffectDefinition
				{
					q = (EffectId)8,
					S = new List<string>{StringTable.LookupString198(), StringTable.LookupString199(), StringTable.LookupString200()},
					T = 20,
					U = 0.05f
				});
			}
			// 121 and 122 receive separate EffectDefinition objects with identical S and T.
			if (!O.ContainsKey((EffectId)121))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)121,
					S = new List<string>{StringTable.LookupString201(), StringTable.LookupString202()},
					T = 5
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)122,
					S = new List<string>{StringTable.LookupString201(), StringTable.LookupString202()},
					T = 5
				});
			}
			if (!O.ContainsKey((EffectId)99))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)99,
					S = new List<string>{StringTable.LookupString203(), StringTable.LookupString204()},
					T = 10
				});
				// The clone reads O[99][0] immediately after n.A was given id 99, so it relies on
				// that call having put entry 99 into O. Only element 0 of the entry is cloned and
				// cast to EffectTemplate.
				n.A((EffectId)100, (EffectTemplate)O[(EffectId)99][0].Clone());
			}
			if (!O.ContainsKey((EffectId)133))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)133,
					S = new List<string>{StringTable.LookupString205(), StringTable.LookupString206()},
					T = 20
				});
				// Same as 133 except s = true. Most pairs in this method follow this shape.
				n.A(new EffectDefinition
				{
					q = (EffectId)134,
					S = new List<string>{StringTable.LookupString205(), StringTable.LookupString206()},
					s = true,
					T = 20
				});
			}
			// 115 and 116 differ only in s.
			if (!O.ContainsKey((EffectId)115))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)115,
					S = new List<string>{StringTable.LookupString207(), StringTable.LookupString208()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)116,
					S = new List<string>{StringTable.LookupString207(), StringTable.LookupString208()},
					s = true,
					T = 15
				});
			}
			if (!O.ContainsKey((EffectId)125))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)125,
					S = new List<string>{StringTable.LookupString209(), StringTable.LookupString210()},
					T = 20
				});
				// 126 is cloned from 125's first template, and 130 below is cloned from 129 the
				// same way.
				n.A((EffectId)126, (EffectTemplate)O[(EffectId)125][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)129,
					S = new List<string>{StringTable.LookupString211(), StringTable.LookupString212()},
					T = 15
				});
				n.A((EffectId)130, (EffectTemplate)O[(EffectId)129][0].Clone());
			}
			// 107 and 111 have separate guards, so one pair can be added while the other is
			// skipped.
			if (!O.ContainsKey((EffectId)107))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)107,
					S = new List<string>{StringTable.LookupString213(), StringTable.LookupString214()},
					T = 10
				});
				n.A((EffectId)108, (EffectTemplate)O[(EffectId)107][0].Clone());
			}
			if (!O.ContainsKey((EffectId)111))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)111,
					S = new List<string>{StringTable.LookupString215(), StringTable.LookupString216()},
					T = 10
				});
				n.A((EffectId)112, (EffectTemplate)O[(EffectId)111][0].Clone());
			}
			// Ten definitions under one guard. 82, 86, 92 and 96 are clones, while 89 and 90 are
			// both built from scratch with the same strings.
			if (!O.ContainsKey((EffectId)81))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)81,
					S = new List<string>{StringTable.LookupString217(), StringTable.LookupString218()},
					T = 15
				});
				n.A((EffectId)82, (EffectTemplate)O[(EffectId)81][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)85,
					S = new List<string>{StringTable.LookupString219(), StringTable.LookupString220()},
					T = 15
				});
				n.A((EffectId)86, (EffectTemplate)O[(EffectId)85][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)91,
					S = new List<string>{StringTable.LookupString221(), StringTable.LookupString222()},
					T = 15
				});
				n.A((EffectId)92, (EffectTemplate)O[(EffectId)91][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)95,
					S = new List<string>{StringTable.LookupString223(), StringTable.LookupString224()},
					T = 15
				});
				n.A((EffectId)96, (EffectTemplate)O[(EffectId)95][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)89,
					S = new List<string>{StringTable.LookupString225(), StringTable.LookupString226()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)90,
					S = new List<string>{StringTable.LookupString225(), StringTable.LookupString226()},
					T = 15
				});
			}
			// 17 and 19 have their own strings; 18 is cloned from 17.
			if (!O.ContainsKey((EffectId)17))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)17,
					S = new List<string>{StringTable.LookupString227(), StringTable.LookupString228()},
					T = 10
				});
				n.A((EffectId)18, (EffectTemplate)O[(EffectId)17][0].Clone());
				n.A(new EffectDefinition
				{
					q = (EffectId)19,
					S = new List<string>{StringTable.LookupString229(), StringTable.LookupString230()},
					T = 10
				});
			}
			// 28 and 30 share strings and differ only in s; 29 has its own strings.
			if (!O.ContainsKey((EffectId)28))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)28,
					S = new List<string>{StringTable.LookupString231(), StringTable.LookupString232()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)29,
					S = new List<string>{StringTable.LookupString233(), StringTable.LookupString234()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)30,
					S = new List<string>{StringTable.LookupString231(), StringTable.LookupString232()},
					s = true,
					T = 10
				});
			}
			// 37 and 38 differ only in s.
			if (!O.ContainsKey((EffectId)37))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)37,
					S = new List<string>{StringTable.LookupString235(), StringTable.LookupString236()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)38,
					S = new List<string>{StringTable.LookupString235(), StringTable.LookupString236()},
					s = true,
					T = 10
				});
			}
			// The ids 333 to 341 get fixed strings with T 15 and U 0.05f. 342 and 343 come after,
			// chosen by stanceKind and weaponKind, which the switch above has already set.
			if (!O.ContainsKey((EffectId)333))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)333,
					S = new List<string>{StringTable.LookupString237(), StringTable.LookupString238()},
					T = 15,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)334,
					S = new List<string>{StringTable.LookupString239(), StringTable.LookupString240()},
					T = 15,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)335,
					S = new List<string>{StringTable.LookupString241(), StringTable.LookupString242()},
					T = 15,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)337,
					S = new List<string>{StringTable.LookupString243(), StringTable.LookupString244()},
					T = 15,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)338,
					S = new List<string>{StringTable.LookupString245(), StringTable.LookupString246()},
					T = 15,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)341,
					S = new List<string>{StringTable.LookupString247(), StringTable.LookupString248()},
					T = 15,
					U = 0.05f
				});
				// For example, I = 7 sets stanceKind to LookupString30 and reaches the last
				// branch. If stanceKind matches none of the four, as with I = -1 leaving
				// LookupString32, this chain adds no 342 definition.
				if (stanceKind == StringTable.LookupString28())
				{
					n.A(new EffectDefinition
					{
						q = (EffectId)342,
						S = new List<string>{StringTable.LookupString249(), StringTable.LookupString250()},
						T = 15,
						U = 0.05f
					});
				}
				else if (stanceKind == StringTable.LookupString29())
				{
					n.A(new EffectDefinition
					{
						q = (EffectId)342,
						S = new List<string>{StringTable.LookupString251(), StringTable.LookupString252()},
						T = 15,
						U = 0.05f
					});
				}
				else if (stanceKind == StringTable.LookupString197())
				{
					n.A(new EffectDefinition
					{
						q = (EffectId)342,
						S = new List<string>{StringTable.LookupString253(), StringTable.LookupString254()},
						T = 15,
						U = 0.05f
					});
				}
				else if (stanceKind == StringTable.LookupString30())
				{
					n.A(new EffectDefinition
					{
						q = (EffectId)342,
						S = new List<string>{StringTable.LookupString255(), StringTable.LookupString256()},
						T = 15,
						U = 0.05f
					});
				}
				// Three-way choice. LookupString195 takes the first branch, LookupString196 the
				// second, and anything else, including LookupString32 from cases 0, 1, 4 and 7 or
				// the initializer, takes the last. For example, I = 9 gives 196 and the middle
				// strings.
				if (weaponKind == StringTable.LookupString195())
				{
					n.A(new EffectDefinition
					{
						q = (EffectId)343,
						S = new List<string>{StringTable.LookupString257(), StringTable.LookupString258()},
						T = 15,
						U = 0.05f
					});
				}
				else
				{
					if (weaponKind == StringTable.LookupString196())
					{
						n.A(new EffectDefinition
						{
							q = (EffectId)343,
							S = new List<string>{StringTable.LookupString259(), StringTable.LookupString260()},
							T = 15,
							U = 0.05f
						});
					}
					else
					{
						n.A(new EffectDefinition
						{
							q = (EffectId)343,
							S = new List<string>{StringTable.LookupString261(), StringTable.LookupString262()},
							T = 15,
							U = 0.05f
						});
					}
				}
			}
			// Four pairs, 137/138, 139/140, 142/143 and 144/145, where the second of each repeats
			// the first's strings with s = true.
			if (!O.ContainsKey((EffectId)137))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)137,
					S = new List<string>{StringTable.LookupString263(), StringTable.LookupString264()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)138,
					S = new List<string>{StringTable.LookupString263(), StringTable.LookupString264()},
					s = true,
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)139,
					S = new List<string>{StringTable.LookupString265(), StringTable.LookupString266()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)140,
					S = new List<string>{StringTable.LookupString265(), StringTable.LookupString266()},
					s = true,
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)142,
					S = new List<string>{StringTable.LookupString267(), StringTable.LookupString268()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)143,
					S = new List<string>{StringTable.LookupString267(), StringTable.LookupString268()},
					s = true,
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)144,
					S = new List<string>{StringTable.LookupString269(), StringTable.LookupString270()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)145,
					S = new List<string>{StringTable.LookupString269(), StringTable.LookupString270()},
					s = true,
					T = 15
				});
			}
			// 151 stands alone with U 0.05f and its own guard.
			if (!O.ContainsKey((EffectId)151))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)151,
					S = new List<string>{StringTable.LookupString271(), StringTable.LookupString272()},
					T = 15,
					U = 0.05f
				});
			}
			// 153 and 154 differ only in s.
			if (!O.ContainsKey((EffectId)153))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)153,
					S = new List<string>{StringTable.LookupString273(), StringTable.LookupString274()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)154,
					S = new List<string>{StringTable.LookupString273(), StringTable.LookupString274()},
					s = true,
					T = 15
				});
			}
			// Added in the order 157, 158, 155, 156, matching the order of the second skill's A
			// list.
			if (!O.ContainsKey((EffectId)157))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)157,
					S = new List<string>{StringTable.LookupString275(), StringTable.LookupString276()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)158,
					S = new List<string>{StringTable.LookupString275(), StringTable.LookupString276()},
					s = true,
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)155,
					S = new List<string>{StringTable.LookupString277(), StringTable.LookupString278()},
					T = 15
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)156,
					S = new List<string>{StringTable.LookupString277(), StringTable.LookupString278()},
					s = true,
					T = 15
				});
			}
			// U 0.01f on both; 166 adds s = true.
			if (!O.ContainsKey((EffectId)165))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)165,
					S = new List<string>{StringTable.LookupString279(), StringTable.LookupString280()},
					T = 10,
					U = 0.01f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)166,
					S = new List<string>{StringTable.LookupString279(), StringTable.LookupString280()},
					T = 10,
					s = true,
					U = 0.01f
				});
			}
			// Both prefixes start as LookupString32, but every branch below reassigns both, so the
			// initial values never reach a definition.
			if (!O.ContainsKey((EffectId)159))
			{
				string firstPrefix = StringTable.LookupString32();
				string secondPrefix = StringTable.LookupString32();
				if (weaponKind == StringTable.LookupString195())
				{
					firstPrefix = StringTable.LookupString281();
					secondPrefix = StringTable.LookupString282();
				}
				else
				{
					if (weaponKind == StringTable.LookupString196())
					{
						firstPrefix = StringTable.LookupString283();
						secondPrefix = StringTable.LookupString284();
					}
					else
					{
						firstPrefix = StringTable.LookupString285();
						secondPrefix = StringTable.LookupString286();
					}
				}
				// Each string is prefix + LookupString287 or prefix + LookupString288. 159 uses
				// firstPrefix and 160 uses secondPrefix, both with T 6 and U 0.018f.
				n.A(new EffectDefinition
				{
					q = (EffectId)159,
					S = new List<string>{firstPrefix + StringTable.LookupString287(), firstPrefix + StringTable.LookupString288()},
					T = 6,
					U = 0.018f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)160,
					S = new List<string>{secondPrefix + StringTable.LookupString287(), secondPrefix + StringTable.LookupString288()},
					T = 6,
					U = 0.018f
				});
			}
			// Every definition in this block calls l.A().D() again. If it returns 10 each time,
			// 167 and 172 get t = 9, 168 and 173 get 8, and 169 and 174 get 7. All six have r =
			// true.
			if (!O.ContainsKey((EffectId)167))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)167,
					S = new List<string>{StringTable.LookupString289(), StringTable.LookupString290()},
					T = 6,
					U = 0.05f,
					r = true,
					t = l.A().D() - 1
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)168,
					S = new List<string>{StringTable.LookupString289(), StringTable.LookupString290()},
					T = 6,
					U = 0.05f,
					s = true,
					r = true,
					t = l.A().D() - 2
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)169,
					S = new List<string>{StringTable.LookupString291(), StringTable.LookupString292()},
					T = 6,
					r = true,
					t = l.A().D() - 3
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)172,
					S = new List<string>{StringTable.LookupString293(), StringTable.LookupString294()},
					T = 6,
					U = 0.05f,
					r = true,
					t = l.A().D() - 1
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)173,
					S = new List<string>{StringTable.LookupString293(), StringTable.LookupString294()},
					T = 6,
					U = 0.05f,
					r = true,
					s = true,
					t = l.A().D() - 2
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)174,
					S = new List<string>{StringTable.LookupString291(), StringTable.LookupString292()},
					T = 6,
					r = true,
					t = l.A().D() - 3
				});
			}
			// Offsets 4 and 5: with D() at 10, 177 gets t = 6 and 178 gets 5.
			if (!O.ContainsKey((EffectId)177))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)177,
					S = new List<string>{StringTable.LookupString295(), StringTable.LookupString296()},
					T = 6,
					r = true,
					t = l.A().D() - 4
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)178,
					S = new List<string>{StringTable.LookupString297(), StringTable.LookupString298()},
					T = 6,
					r = true,
					t = l.A().D() - 5
				});
			}
			// Registered in the order 181, 183, 182. 183 repeats 181's strings with s = true.
			if (!O.ContainsKey((EffectId)181))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)181,
					S = new List<string>{StringTable.LookupString299(), StringTable.LookupString300()},
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)183,
					S = new List<string>{StringTable.LookupString299(), StringTable.LookupString300()},
					s = true,
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)182,
					S = new List<string>{StringTable.LookupString301(), StringTable.LookupString302()},
					T = 6
				});
			}
			// 186 and 187 differ only in s.
			if (!O.ContainsKey((EffectId)186))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)186,
					S = new List<string>{StringTable.LookupString303(), StringTable.LookupString304()},
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)187,
					S = new List<string>{StringTable.LookupString303(), StringTable.LookupString304()},
					s = true,
					T = 6
				});
			}
			// One guard covers seven ids (189, 190, 194 to 198) that back three separate category
			// 5 skills. 194 alone among them has U 0.05f.
			if (!O.ContainsKey((EffectId)189))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)189,
					S = new List<string>{StringTable.LookupString305(), StringTable.LookupString306()},
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)190,
					S = new List<string>{StringTable.LookupString305(), StringTable.LookupString306()},
					s = true,
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)194,
					S = new List<string>{StringTable.LookupString307(), StringTable.LookupString308()},
					T = 6,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)195,
					S = new List<string>{StringTable.LookupString309(), StringTable.LookupString310()},
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)196,
					S = new List<string>{StringTable.LookupString309(), StringTable.LookupString310()},
					s = true,
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)197,
					S = new List<string>{StringTable.LookupString311(), StringTable.LookupString312()},
					T = 6
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)198,
					S = new List<string>{StringTable.LookupString311(), StringTable.LookupString312()},
					s = true,
					T = 6
				});
			}
			// 323 and 324 differ only in s.
			if (!O.ContainsKey((EffectId)323))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)323,
					S = new List<string>{StringTable.LookupString313(), StringTable.LookupString314()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)324,
					S = new List<string>{StringTable.LookupString313(), StringTable.LookupString314()},
					s = true,
					T = 10
				});
			}
			// 65 and 69 differ only in s.
			if (!O.ContainsKey((EffectId)65))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)65,
					S = new List<string>{StringTable.LookupString315(), StringTable.LookupString316()},
					T = 5
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)69,
					S = new List<string>{StringTable.LookupString315(), StringTable.LookupString316()},
					s = true,
					T = 5
				});
			}
			// Ten definitions with long S lists of 18, 8, 10, 4 and 6 strings. 39 to 41 use T 15
			// and 42 and 43 use T 10. All have U 0.05f and t = D() minus 4.
			if (!O.ContainsKey((EffectId)39))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)39,
					S = new List<string>{StringTable.LookupString317(), StringTable.LookupString318(), StringTable.LookupString319(), StringTable.LookupString320(), StringTable.LookupString321(), StringTable.LookupString322(), StringTable.LookupString323(), StringTable.LookupString324(), StringTable.LookupString325(), StringTable.LookupString326(), StringTable.LookupString327(), StringTable.LookupString328(), StringTable.LookupString329(), StringTable.LookupString330(), StringTable.LookupString331(), StringTable.LookupString332(), StringTable.LookupString333(), StringTable.LookupString334()},
					T = 15,
					t = l.A().D() - 4,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)40,
					S = new List<string>{StringTable.LookupString335(), StringTable.LookupString336(), StringTable.LookupString337(), StringTable.LookupString338(), StringTable.LookupString339(), StringTable.LookupString340(), StringTable.LookupString341(), StringTable.LookupString342()},
					T = 15,
					t = l.A().D() - 4,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)41,
					S = new List<string>{StringTable.LookupString343(), StringTable.LookupString344(), StringTable.LookupString345(), StringTable.LookupString346(), StringTable.LookupString347(), StringTable.LookupString348(), StringTable.LookupString349(), StringTable.LookupString350(), StringTable.LookupString351(), StringTable.LookupString352()},
					T = 15,
					t = l.A().D() - 4,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)42,
					S = new List<string>{StringTable.LookupString353(), StringTable.LookupString354(), StringTable.LookupString355(), StringTable.LookupString356()},
					T = 10,
					t = l.A().D() - 4,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)43,
					S = new List<string>{StringTable.LookupString357(), StringTable.LookupString358(), StringTable.LookupString359(), StringTable.LookupString360(), StringTable.LookupString361(), StringTable.LookupString362()},
					T = 10,
					t = l.A().D() - 4,
					U = 0.05f
				});
				// 52 to 56 mirror 39 to 43 entry for entry, with s = true and t = D() minus 5.
				n.A(new EffectDefinition
				{
					q = (EffectId)52,
					S = new List<string>{StringTable.LookupString317(), StringTable.LookupString318(), StringTable.LookupString319(), StringTable.LookupString320(), StringTable.LookupString321(), StringTable.LookupString322(), StringTable.LookupString323(), StringTable.LookupString324(), StringTable.LookupString325(), StringTable.LookupString326(), StringTable.LookupString327(), StringTable.LookupString328(), StringTable.LookupString329(), StringTable.LookupString330(), StringTable.LookupString331(), StringTable.LookupString332(), StringTable.LookupString333(), StringTable.LookupString334()},
					T = 15,
					s = true,
					t = l.A().D() - 5,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)53,
					S = new List<string>{StringTable.LookupString335(), StringTable.LookupString336(), StringTable.LookupString337(), StringTable.LookupString338(), StringTable.LookupString339(), StringTable.LookupString340(), StringTable.LookupString341(), StringTable.LookupString342()},
					T = 15,
					s = true,
					t = l.A().D() - 5,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)54,
					S = new List<string>{StringTable.LookupString343(), StringTable.LookupString344(), StringTable.LookupString345(), StringTable.LookupString346(), StringTable.LookupString347(), StringTable.LookupString348(), StringTable.LookupString349(), StringTable.LookupString350(), StringTable.LookupString351(), StringTable.LookupString352()},
					T = 15,
					s = true,
					t = l.A().D() - 5,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)55,
					S = new List<string>{StringTable.LookupString353(), StringTable.LookupString354(), StringTable.LookupString355(), StringTable.LookupString356()},
					T = 10,
					s = true,
					t = l.A().D() - 5,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)56,
					S = new List<string>{StringTable.LookupString357(), StringTable.LookupString358(), StringTable.LookupString359(), StringTable.LookupString360(), StringTable.LookupString361(), StringTable.LookupString362()},
					T = 10,
					s = true,
					t = l.A().D() - 5,
					U = 0.05f
				});
			}
			// T 50 here, the largest T set in this method. 79 and 80 add U 0.05f, and PlaceEffects
			// gives them paths rather than points.
			if (!O.ContainsKey((EffectId)77))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)77,
					S = new List<string>{StringTable.LookupString363(), StringTable.LookupString364()},
					T = 50
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)78,
					S = new List<string>{StringTable.LookupString363(), StringTable.LookupString364()},
					s = true,
					T = 50
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)79,
					S = new List<string>{StringTable.LookupString365(), StringTable.LookupString366()},
					T = 50,
					U = 0.05f
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)80,
					S = new List<string>{StringTable.LookupString365(), StringTable.LookupString366()},
					s = true,
					T = 50,
					U = 0.05f
				});
			}
			if (!O.ContainsKey((EffectId)9))
			{
				n.A(new EffectDefinition
				{
					q = (EffectId)9,
					S = new List<string>{StringTable.LookupString367(), StringTable.LookupString368()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)9,
					S = new List<string>{StringTable.LookupString367(), StringTable.LookupString368()},
					T = 10
				});
				// 10 through 13 each have their own two strings and T 10.
				n.A(new EffectDefinition
				{
					q = (EffectId)10,
					S = new List<string>{StringTable.LookupString369(), StringTable.LookupString370()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)11,
					S = new List<string>{StringTable.LookupString371(), StringTable.LookupString372()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)12,
					S = new List<string>{StringTable.LookupString373(), StringTable.LookupString374()},
					T = 10
				});
				n.A(new EffectDefinition
				{
					q = (EffectId)13,
					S = new List<string> { StringTable.LookupString375(), StringTable.LookupString376()},
					T = 10
				});
			}
			PlaceEffects();
			base.LoadEffects();
		}
		 /// <summary>
		 /// Passes RunAnimations as a delegate to A instead of calling it directly.
		 /// </summary>
		 public override void Refresh()
		{
			A(RunAnimations);
		}
		private void PlaceEffects()
		{
			// Mirrored pairs differ only in the sign of x: 133 at x -4.93 and 134 at +4.93 share y
			// -0.974 and z -2.209.
			O[(EffectId)133][0].aX = new Point3D(-4.93d, -0.973999999999997d, -2.209d);
			O[(EffectId)134][0].aX = new Point3D(4.93d, -0.973999999999997d, -2.209d);
			O[(EffectId)99][0].aX = new Point3D(-4.881d, -0.8509d, 2.15d);
			O[(EffectId)100][0].aX = new Point3D(4.881d, -0.8509d, 2.15d);
			O[(EffectId)107][0].aX = new Point3D(-4.881d, -3.041d, 3.25d);
			O[(EffectId)108][0].aX = new Point3D(4.881d, -3.041d, 3.25d);
			O[(EffectId)111][0].aX = new Point3D(-4.881d, -2.4d, 3.7d);
			O[(EffectId)112][0].aX = new Point3D(4.881d, -2.4d, 3.7d);
			// 81/82 and 91/92 share z -0.027, and 85/86 and 95/96 share z 0.138; each pair mirrors
			// at x ±4.881.
			O[(EffectId)81][0].aX = new Point3D(-4.881d, 0d, -0.027d);
			O[(EffectId)85][0].aX = new Point3D(-4.881d, 0d, 0.138d);
			O[(EffectId)82][0].aX = new Point3D(4.881d, 0d, -0.027d);
			O[(EffectId)86][0].aX = new Point3D(4.881d, 0d, 0.138d);
			// 89 and its partner 90 both sit at the origin.
			O[(EffectId)89][0].aX = new Point3D(0d, 0d, 0d);
			O[(EffectId)91][0].aX = new Point3D(-4.881d, 0d, -0.027d);
			O[(EffectId)95][0].aX = new Point3D(-4.881d, 0d, 0.138d);
			O[(EffectId)92][0].aX = new Point3D(4.881d, 0d, -0.027d);
			O[(EffectId)96][0].aX = new Point3D(4.881d, 0d, 0.138d);
			O[(EffectId)90][0].aX = new Point3D(0d, 0d, 0d);
			// 17 and 18 mirror at x ±2.86. 19 is placed only by the switch on I.
			O[(EffectId)17][0].aX = new Point3D(-2.86d, -2.7d, -5.101d);
			O[(EffectId)18][0].aX = new Point3D(2.86d, -2.7d, -5.101d);
			O[(EffectId)37][0].aX = new Point3D(0d, -2.4d, -1.318d);
			O[(EffectId)38][0].aX = new Point3D(0d, -2.4d, -1.318d);
			O[(EffectId)28][0].aX = new Point3D(-2.6d, -3.983d, -3.105d);
			O[(EffectId)29][0].aX = new Point3D(0d, -3.983d, 12.249d);
			O[(EffectId)30][0].aX = new Point3D(2.6d, -3.983d, -3.105d);
			// Nine keys from 0f to 1f with x fixed at 0: y falls from 0 to -1.021, and z dips to
			// -0.305 before returning to -0.184.
			O[(EffectId)333][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.22f, new Point3D(0d, -0.29799d, -0.131d) },
				{ 0.45f, new Point3D(0d, -0.318d, -0.231d) },
				{ 0.62f, new Point3D(0d, -0.402d, -0.301d) },
				{ 0.77f, new Point3D(0d, -0.506d, -0.301d) },
				{ 0.83f, new Point3D(0d, -0.591d, -0.305d) },
				{ 0.88f, new Point3D(0d, -0.729d, -0.29d) },
				{ 0.91f, new Point3D(0d, -0.926d, -0.2259d) },
				{ 1f, new Point3D(0d, -1.021d, -0.1839d) }
			};
			// Same nine keys as 333, with y ending at -0.861 and z at -0.151.
			O[(EffectId)334][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.22f, new Point3D(0d, -0.08599d, -0.103d) },
				{ 0.45f, new Point3D(0d, -0.2059d, -0.2569d) },
				{ 0.62f, new Point3D(0d, -0.2159d, -0.2569d) },
				{ 0.77f, new Point3D(0d, -0.332d, -0.228d) },
				{ 0.83f, new Point3D(0d, -0.417d, -0.271d) },
				{ 0.88f, new Point3D(0d, -0.53d, -0.271d) },
				{ 0.91f, new Point3D(0d, -0.655d, -0.15d) },
				{ 1f, new Point3D(0d, -0.8609d, -0.1509d) }
			};
			// Four keys. The last two are identical, so the point stays still from 0.77 to 1.
			O[(EffectId)338][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.22f, new Point3D(0d, -0.133d, 0.332d) },
				{ 0.77f, new Point3D(0d, -0.219d, 0.483d) },
				{ 1f, new Point3D(0d, -0.219d, 0.483d) }
			};
			// Default depth -22.169. I = 0, the 1/2/3/12/17/18 group and the 7 to 11 group replace
			// it.
			O[(EffectId)341][0].aX = new Point3D(0d, -0.170999999999999d, -22.169d);
			// 342 and 343 sit at the origin whichever strings stanceKind and weaponKind chose for
			// them.
			O[(EffectId)342][0].aX = new Point3D(0d, 0d, 0d);
			O[(EffectId)343][0].aX = new Point3D(0d, 0d, 0d);
			// 137, 189, 195, 142, 153 and 323 share the point (-2.452, 0.02, 11.164). 138, 190,
			// 196, 143, 154 and 324 use the +2.452 mirror.
			O[(EffectId)137][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)189][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)195][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)196][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			O[(EffectId)138][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			O[(EffectId)190][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			// 157 and 197 share x -2.236 and its mirror with 158 and 198. 155 and 156 below sit at
			// x ±2.196 instead.
			O[(EffectId)157][0].aX = new Point3D(-2.236d, -0.024d, 4.359d);
			O[(EffectId)197][0].aX = new Point3D(-2.236d, -0.024d, 4.359d);
			O[(EffectId)158][0].aX = new Point3D(2.236d, -0.024d, 4.359d);
			O[(EffectId)198][0].aX = new Point3D(2.236d, -0.024d, 4.359d);
			// 139/140 and 144/145 both use (±0.941, -1.23, 11.384).
			O[(EffectId)139][0].aX = new Point3D(-0.941d, -1.23d, 11.384d);
			O[(EffectId)140][0].aX = new Point3D(0.941d, -1.23d, 11.384d);
			O[(EffectId)142][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)153][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)154][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			O[(EffectId)143][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			O[(EffectId)155][0].aX = new Point3D(-2.196d, -0.051d, 4.496d);
			O[(EffectId)156][0].aX = new Point3D(2.196d, -0.051d, 4.496d);
			O[(EffectId)144][0].aX = new Point3D(-0.941d, -1.23d, 11.384d);
			O[(EffectId)145][0].aX = new Point3D(0.941d, -1.23d, 11.384d);
			// 167 and 172 share one aX. For two weapon kinds, 167 also receives an aw path below.
			O[(EffectId)167][0].aX = new Point3D(-17.19d, 1.271d, -4.128d);
			O[(EffectId)172][0].aX = new Point3D(-17.19d, 1.271d, -4.128d);
			// 177 and 178 have fixed points on x 0 that do not depend on I.
			O[(EffectId)177][0].aX = new Point3D(0d, -1.3d, 0.975d);
			O[(EffectId)178][0].aX = new Point3D(0d, 2.841d, 3.592d);
			O[(EffectId)323][0].aX = new Point3D(-2.452d, 0.02d, 11.164d);
			O[(EffectId)324][0].aX = new Point3D(2.452d, 0.02d, 11.164d);
			// 181, 183, 186 and 187 start at the origin. Only I = 0 and the 1/2/3/12/17/18 group
			// move 186 and 187.
			O[(EffectId)181][0].aX = new Point3D(0d, 0d, 0d);
			O[(EffectId)183][0].aX = new Point3D(0d, 0d, 0d);
			O[(EffectId)186][0].aX = new Point3D(0d, 0d, 0d);
			O[(EffectId)187][0].aX = new Point3D(0d, 0d, 0d);
			// 65 and 69 mirror at x ±10.679.
			O[(EffectId)65][0].aX = new Point3D(-10.679d, 0.6559d, -6.14d);
			O[(EffectId)69][0].aX = new Point3D(10.679d, 0.6559d, -6.14d);
			// 39 to 43 get vertical-only paths of three keys whose span widens in turn: 39 rises 0
			// to 0.05, 40 0 to 0.2, 41 -0.2 to 0.25, 42 -0.35 to 0.55, and 43 -0.6 to 1.05. 52 to
			// 56 get nothing here.
			O[(EffectId)39][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.5f, new Point3D(0d, 0d, 0d) },
				{ 1f, new Point3D(0d, 0.05d, 0d) }
			};
			O[(EffectId)40][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, 0d, 0d) },
				{ 0.5f, new Point3D(0d, 0.1d, 0d) },
				{ 1f, new Point3D(0d, 0.2d, 0d) }
			};
			O[(EffectId)41][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, -0.2d, 0d) },
				{ 0.5f, new Point3D(0d, 0.1d, 0d) },
				{ 1f, new Point3D(0d, 0.25d, 0d) }
			};
			O[(EffectId)42][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, -0.35d, 0d) },
				{ 0.5f, new Point3D(0d, 0.1d, 0d) },
				{ 1f, new Point3D(0d, 0.55d, 0d) }
			};
			O[(EffectId)43][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(0d, -0.6d, 0d) },
				{ 0.5f, new Point3D(0d, 0.1d, 0d) },
				{ 1f, new Point3D(0d, 1.05d, 0d) }
			};
			// 77 and 78 mirror at x ±15.145. 79 and 80 start under them at y 0.583 and rise to
			// 2.512 while x drifts inward to ±14.971.
			O[(EffectId)77][0].aX = new Point3D(-15.145d, 1d, -6.632d);
			O[(EffectId)78][0].aX = new Point3D(15.145d, 1d, -6.632d);
			O[(EffectId)79][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(-15.145d, 0.582999999999998d, -6.632d) },
				{ 0.5f, new Point3D(-15.085d, 1.59d, -6.535d) },
				{ 1f, new Point3D(-14.971d, 2.512d, -6.625d) }
			};
			O[(EffectId)80][0].aw = new Dictionary<float, Point3D>
			{
				{ 0f, new Point3D(15.145d, 0.582999999999998d, -6.632d) },
				{ 0.5f, new Point3D(15.085d, 1.59d, -6.535d) },
				{ 1f, new Point3D(14.971d, 2.512d, -6.625d) }
			};
			O[(EffectId)9][0].aX = new Point3D(0d, 1.567d, 14.729d);
			O[(EffectId)10][0].aX = new Point3D(0d, 1.567d, 14.729d);
			O[(EffectId)11][0].aX = new Point3D(0d, 1.567d, 14.729d);
			O[(EffectId)12][0].aX = new Point3D(0d, 1.567d, 14.729d);
			O[(EffectId)13][0].aX = new Point3D(0d, 1.567d, 14.729d);
			// Only weaponKind LookupString195 or 196 gives 159 and 167 a path here; any other
			// value leaves them without one from this method.
			if (weaponKind == StringTable.LookupString195())
			{
				O[(EffectId)159][0].aw = new Dictionary<float, Point3D>
				{
					{ 0f, new Point3D(-17.058d, 0.563d, -3.605d) },
					{ 0.5f, new Point3D(-16.96d, 2.104d, -3.605d) },
					{ 1f, new Point3D(-16.647d, 3.5d, -3.605d) }
				};
				O[(EffectId)167][0].aw = new Dictionary<float, Point3D>
				{
					{ 0f, new Point3D(-17.271d, 0.624d, -4.087d) },
					{ 0.5f, new Point3D(-17.077d, 2.048d, -4.043d) },
					{ 1f, new Point3D(-16.793d, 3.426d, -4.094d) }
				};
			}
			else if (weaponKind == StringTable.LookupString196())
			{
				// Same start for 159 as the 195 branch, but ending at y 3.425 instead of 3.5. 167
				// uses its own start (-17.344, 0.675, -3.832).
				O[(EffectId)159][0].aw = new Dictionary<float, Point3D>
				{
					{ 0f, new Point3D(-17.058d, 0.563d, -3.605d) },
					{ 0.5f, new Point3D(-16.96d, 2d, -3.605d) },
					{ 1f, new Point3D(-16.647d, 3.425d, -3.605d) }
				};
				O[(EffectId)167][0].aw = new Dictionary<float, Point3D>
				{
					{ 0f, new Point3D(-17.344d, 0.675d, -3.832d) },
					{ 0.5f, new Point3D(-17.271d, 2.114d, -3.847d) },
					{ 1f, new Point3D(-16.929d, 3.537d, -3.827d) }
				};
			}
			// Case groups match the stance pairs from LoadEffects: 0 is the LookupString28 stance,
			// 1/2/3/12/17/18 the 29 stance, 4/5/6/13 to 16/19/20 the 197 stance, and 7 to 11 the
			// 30 stance. Each group pushes its placed effects farther out along z.
			switch (I)
			{
				// The shortest distances: for example, 8 at z -17.449, 151 at 8 and 194 at 9.171.
				case 0:
					O[(EffectId)165][0].aw = new Dictionary<float, Point3D>
					{
						{ 0f, new Point3D(-0.032d, 2.503d, -17.93d) },
						{ 1f, new Point3D(-0.032d, 2.979d, -17.796d) }
					};
					O[(EffectId)169][0].aX = new Point3D(0d, 2.268d, -14.832d);
					// Only this case gives 186 and 187 nonzero x, at ±0.049 with z -0.575.
					O[(EffectId)186][0].aX = new Point3D(-0.049d, 0d, -0.575d);
					O[(EffectId)187][0].aX = new Point3D(0.049d, 0d, -0.575d);
					O[(EffectId)151][0].aX = new Point3D(0d, -1.733d, 8d);
					O[(EffectId)194][0].aX = new Point3D(0d, -1.816d, 9.171d);
					O[(EffectId)182][0].aX = new Point3D(0d, -0.082d, 8.936d);
					O[(EffectId)8][0].aX = new Point3D(0d, 1.548d, -17.449d);
					O[(EffectId)19][0].aX = new Point3D(0d, -2.7d, 6d);
					O[(EffectId)29][0].aX = new Point3D(0d, -3.983d, 8d);
					O[(EffectId)341][0].aX = new Point3D(0d, -0.170999999999999d, -19d);
					O[(EffectId)9][0].aX = new Point3D(0d, 1.567d, 10.348d);
					O[(EffectId)10][0].aX = new Point3D(0d, 1.567d, 10.348d);
					O[(EffectId)11][0].aX = new Point3D(0d, 1.567d, 10.348d);
					O[(EffectId)12][0].aX = new Point3D(0d, 1.567d, 10.348d);
					O[(EffectId)13][0].aX = new Point3D(0d, 1.567d, 10.348d);
					break;
				case 1:
				case 2:
				case 3:
				case 12:
				case 17:
				case 18:
					{
						O[(EffectId)165][0].aw = new Dictionary<float, Point3D>
						{
							{ 0f, new Point3D(-0.032d, 2.503d, -19d) },
							{ 1f, new Point3D(-0.032d, 2.979d, -18.83d) }
						};
						O[(EffectId)169][0].aX = new Point3D(0d, 2.268d, -15.92d);
						// For I = 12, 186 moves to z -1.204 while 187 stays at -0.236. For the
						// other five values both use -0.236.
						Point3D mountOffset = new Point3D(0d, 0d, -0.236d);
						if (I == 12)
						{
							mountOffset = new Point3D(0d, 0d, -1.204d);
						}
						O[(EffectId)186][0].aX = mountOffset;
						O[(EffectId)187][0].aX = new Point3D(0d, 0d, -0.236d);
						O[(EffectId)151][0].aX = new Point3D(0d, -1.733d, 9.4d);
						O[(EffectId)194][0].aX = new Point3D(0d, -1.733d, 10.571d);
						O[(EffectId)182][0].aX = new Point3D(0d, -0.082d, 10.307d);
						O[(EffectId)8][0].aX = new Point3D(0d, 1.548d, -18.48d);
						O[(EffectId)19][0].aX = new Point3D(0d, -2.7d, 7.3d);
						O[(EffectId)29][0].aX = new Point3D(0d, -3.983d, 9.45d);
						O[(EffectId)341][0].aX = new Point3D(0d, -0.170999999999999d, -17.82d);
						O[(EffectId)9][0].aX = new Point3D(0d, 1.567d, 11.718d);
						O[(EffectId)10][0].aX = new Point3D(0d, 1.567d, 11.718d);
						O[(EffectId)11][0].aX = new Point3D(0d, 1.567d, 11.718d);
						O[(EffectId)12][0].aX = new Point3D(0d, 1.567d, 11.718d);
						O[(EffectId)13][0].aX = new Point3D(0d, 1.567d, 11.718d);
						break;
					}
				// This group sets 8, 165, 169, 151, 194, 182 and 19 only. 29, 341, 9 to 13 and
				// 186/187 keep their unconditional values.
				case 4:
				case 5:
				case 6:
				case 13:
				case 14:
				case 15:
				case 16:
				case 19:
				case 20:
					O[(EffectId)8][0].aX = new Point3D(0d, 1.548d, -21.312d);
					O[(EffectId)165][0].aw = new Dictionary<float, Point3D>
					{
						{ 0f, new Point3D(-0.032d, 2.503d, -21.816d) },
						{ 1f, new Point3D(-0.032d, 2.979d, -21.663d) }
					};
					O[(EffectId)169][0].aX = new Point3D(0d, 2.268d, -18.7d);
					O[(EffectId)151][0].aX = new Point3D(0d, -1.733d, 12.37d);
					O[(EffectId)194][0].aX = new Point3D(0d, -1.733d, 13.541d);
					O[(EffectId)182][0].aX = new Point3D(0d, -0.082d, 13.303d);
					O[(EffectId)19][0].aX = new Point3D(0d, -2.7d, 10.48d);
					break;
				// The farthest placements, such as 8 at z -22.355 and 9 to 13 at 16.305. 186 and
				// 187 stay at the origin.
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
					O[(EffectId)8][0].aX = new Point3D(0d, 1.548d, -22.355d);
					O[(EffectId)165][0].aw = new Dictionary<float, Point3D>
					{
						{ 0f, new Point3D(-0.032d, 2.503d, -22.894d) },
						{ 1f, new Point3D(-0.032d, 2.979d, -22.692d) }
					};
					O[(EffectId)169][0].aX = new Point3D(0d, 2.268d, -19.78d);
					O[(EffectId)151][0].aX = new Point3D(0d, -1.733d, 14.012d);
					O[(EffectId)194][0].aX = new Point3D(0d, -1.733d, 15.541d);
					O[(EffectId)182][0].aX = new Point3D(0d, -0.082d, 14.877d);
					O[(EffectId)341][0].aX = new Point3D(0d, -0.170999999999999d, -22.967d);
					O[(EffectId)19][0].aX = new Point3D(0d, -2.7d, 11.95d);
					O[(EffectId)29][0].aX = new Point3D(0d, -3.983d, 13.95d);
					O[(EffectId)9][0].aX = new Point3D(0d, 1.567d, 16.305d);
					O[(EffectId)10][0].aX = new Point3D(0d, 1.567d, 16.305d);
					O[(EffectId)11][0].aX = new Point3D(0d, 1.567d, 16.305d);
					O[(EffectId)12][0].aX = new Point3D(0d, 1.567d, 16.305d);
					O[(EffectId)13][0].aX = new Point3D(0d, 1.567d, 16.305d);
					break;
			}
		}
		/// <summary>
		/// M becomes the assembly that contains ActorModel; Initialize later passes M to
		/// base.Initialize.
		/// </summary>
		public override void LoadAssembly()
		{
			M=Assembly.GetExecutingAssembly();
		}
		/// <summary>
		/// animator.a runs on every invocation. The other 20 animator calls run only while l.Bo is
		/// true, in this fixed order.
		/// </summary>
		private void RunAnimations()
		{
			animator.a();
			if(l.Bo)
			{
				animator.e();
				animator.F();
				animator.f();
				animator.B();
				animator.G();
				animator.b();
				animator.C();
				animator.D();
				animator.d();
				animator.E();
				animator.h();
				animator.I();
				animator.i();
				animator.J();
				animator.g();
				animator.H();
				animator.c();
				animator.K();
				animator.j();
				animator.k();
			}
		}
	}
}
