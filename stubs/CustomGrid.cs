// Replacement for the maker's absent CustomGrid library: the drawing mode shared by the data grids.
namespace CustomGrid
{
	public static class Draw
	{
		public enum Brush { Gradient, Solid }
		/// <summary>Background of the grids: gradient or solid colour.</summary>
		public static Brush BrushMode { get; set; } = Brush.Gradient;
	}
}
