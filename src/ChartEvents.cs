using System;

namespace ChartTool
{
    /// <summary>
    /// Event beim Klick auf Koordinaten im Diagramm.
    /// </summary>
    public delegate void CoordClickEventHandler(object sender, CoordClickEventArgs e);

    /// <summary>
    /// Die angeklickten Koordinatenwerte.
    /// </summary>
    public class CoordClickEventArgs : EventArgs
    {
        public CoordClickEventArgs(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    /// <summary>
    /// Event wenn sich die Anzahl der Kurven ändert.
    /// </summary>
    public delegate void CounterChangedEventHandler(object sender, CounterChangedEventArgs e);

    /// <summary>
    /// Die Anzahl der vorhandenen Kurven.
    /// </summary>
    public class CounterChangedEventArgs : EventArgs
    {
        public CounterChangedEventArgs(int counter)
        {
            Counter = counter;
        }

        public int Counter { get; }
    }
}
