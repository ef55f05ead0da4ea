using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TelraRen.AdminiMe.Controls
{
	/// <summary>
	/// Квадрилатер - для обработки определённых событий
	/// </summary>
	public class Quadrilateral: IDisposable
	{
		/// <summary>
		/// Задаёт экземпляр, не содержащий никаких данных
		/// </summary>
		public static readonly Quadrilateral Empty = new Quadrilateral();

		/// <summary>
		/// Инициализирует экземпляр класса, содержащий все данные
		/// </summary>
		/// <param name="point1">Первая точка квадрилатера</param>
		/// <param name="point2">Вторая точка квадрилатера</param>
		/// <param name="point3">Третья точка квадрилатера</param>
		/// <param name="point4">Четвертая точка квадрилатера</param>
		/// <param name="toClose">указывает, подключен ли последний сегмент линии к его стартовой точке</param>
		public Quadrilateral(PointF point1, PointF point2, PointF point3, PointF point4, bool toClose)
		{
			// The shared type array is copied so that changing it for one instance never alters
			// the static template used by every other instance.
			byte[] types = (byte[])_QuadrilateralPointTypes.Clone();
			if (toClose)
				types[3] |= (byte)PathPointType.CloseSubpath;
			_GraphicsPath = new GraphicsPath(new[] { point1, point2, point3, point4 }, types);
		}

		/// <summary>
		/// Пустой конструктор
		/// </summary>
		protected Quadrilateral()
		{
			_GraphicsPath = new GraphicsPath();
		}

		/// <summary>
		/// Деструктор для снятия объекта с памяти
		/// </summary>
		~Quadrilateral()
		{
			// The finalizer passes false because the managed path may already have been finalized
			// and must not be touched here.
			Dispose(false);
		}

		/// <summary>
		/// Освобождает все ресурсы, используемые компонентом Quadrilateral
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Освобождает занятые ресурсы
		/// </summary>
		/// <param name="disposing">Указывает, освобождает ли метод управляемые ресурсы</param>
		protected virtual void Dispose(bool disposing)
		{
			// This guard makes repeated Dispose calls do nothing.
			if (!_Disposed)
			{
				if (disposing)
				{
					_GraphicsPath.Dispose();
				}

				_Disposed = true;
			}
		}

		/// <summary>
		/// Рисует квадрилатер
		/// </summary>
		/// <param name="graphics">Образ для рисования на нём квадрилатера</param>
		/// <param name="pen">Инструмент рисования контура квадрилатера</param>
		/// <param name="brush">Инструмент закрашивания квадрилатера</param>
		public void Draw(Graphics graphics, Pen pen, Brush brush)
		{
			// The fill is drawn first so that it does not paint over the outline.
			graphics.FillPath(brush, _GraphicsPath);
			graphics.DrawPath(pen, _GraphicsPath);
		}

		/// <summary>
		/// Проверяет, принадлежит ли точка квадрилатеру
		/// </summary>
		/// <param name="point">Точка</param>
		/// <returns>Результат проверки Истина, если точка принадлежит квадрилатеру; в протеивном случае Ложь</returns>
		public bool Contains(PointF point)
		{
			// Empty has a path with no points, so PointCount is checked before PathPoints is read.
			if (_GraphicsPath.PointCount == 0 || _GraphicsPath.PathPoints.Length == 0)
				return false;
			return Contains(point, _GraphicsPath.PathPoints);
		}

		/// <summary>
		/// Проверяет, принадлежит ли точка квадрилатеру, заданному массивом точек
		/// </summary>
		/// <param name="point">Точка</param>
		/// <param name="cornerPoints">Угловые точки квадрилатера</param>
		/// <returns>Результат проверки Истина, если точка принадлежит квадрилатеру; в протеивном случае Ложь</returns>
		public static bool Contains(PointF point, PointF[] cornerPoints)
		{
			// This is an even-odd crossing count along a ray from the point toward larger Y.
			// cornerPoints needs at least one entry, or the closing-edge index becomes -1.
			int counter = 0;

			for (int i = 1; i < cornerPoints.Length; i++)
			{
				if (HitTestQualifier(point, cornerPoints[i], cornerPoints[i - 1]))
					counter++;
			}

			if (HitTestQualifier(point, cornerPoints[cornerPoints.Length - 1], cornerPoints[0]))
				counter++;

			return (counter%2 != 0);
		}
		//Квалификатор, используется в определении принадлежности точки фигуре
		private static bool HitTestQualifier(PointF rPoint, PointF sPoint, PointF pPoint)
		{
			float pX = pPoint.X;
			float pY = pPoint.Y;
			float sX = sPoint.X;
			float sY = sPoint.Y;

			// An edge counts only if its ends fall on opposite sides of the point's X. The
			// half-open test counts a shared vertex once, and it guarantees pX differs from sX
			// before the division.
			if ((pX < rPoint.X && sX >= rPoint.X) || (pX >= rPoint.X && sX < rPoint.X))
			{
				// For p=(0,0), s=(4,8) and point (1,3), the edge's Y at x=1 is 2. That is not
				// above 3, so the edge is not counted.
				float xData = ((pY - sY)/(pX - sX))*(rPoint.X - sX) + sY;
				if (xData > rPoint.Y)
					return true;
			}

			return false;
		}

		private static readonly byte[] _QuadrilateralPointTypes = { (byte) PathPointType.Start, (byte) PathPointType.Line, (byte) PathPointType.Line, (byte) PathPointType.Line};
		private GraphicsPath _GraphicsPath;
		private bool _Disposed = false;
	}
}
