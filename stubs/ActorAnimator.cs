// Stand-in for the host program's animator, which is not available here. Each step only records
// its name, in order, in Steps.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace A
{
	public class ActorAnimator
	{
		/// <summary>
		/// The actor's folder.
		/// </summary>
		public string tm;
		public List<string> Steps = new List<string>();
		public ActorAnimator(ActorBase actor, GameConfig config)
		{
			tm = config.ActorFolder;
		}
		private void Record([CallerMemberName] string step = null)
		{
			Steps.Add(step);
		}
		public void a() => Record();
		public void b() => Record();
		public void c() => Record();
		public void d() => Record();
		public void e() => Record();
		public void f() => Record();
		public void g() => Record();
		public void h() => Record();
		public void i() => Record();
		public void j() => Record();
		public void k() => Record();
		public void B() => Record();
		public void C() => Record();
		public void D() => Record();
		public void E() => Record();
		public void F() => Record();
		public void G() => Record();
		public void H() => Record();
		public void I() => Record();
		public void J() => Record();
		public void K() => Record();
	}
}
