// Stand-in for WPF's Point3D, since WPF does not run here: a point in 3D space.
using System.Globalization;
namespace System.Windows.Media.Media3D
{
	public struct Point3D
	{
		public double X;
		public double Y;
		public double Z;
		public Point3D(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", X, Y, Z);
		}
	}
}
