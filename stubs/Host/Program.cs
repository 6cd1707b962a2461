// Stand-in for the host program that loads the plugin: it configures the calc objects named on
// the first line of input and drives the plugin one step a line. It does not propagate.
using AGI.Astrogator;
using AGI.Astrogator.Plugin;
using AGI.STK.Plugin;
using System;
using System.Globalization;
using System.Linq;

namespace Host
{
    public class Site : IAgGatorPluginSite, AgGatorPluginProvider
    {
        private readonly string[] _names;

        public Site(string[] names)
        {
            _names = names;
        }

        public AgGatorPluginProvider GatorProvider
        {
            get { return this; }
        }

        public AgGatorConfiguredCalcObject ConfigureCalcObject(string Name)
        {
            int index = Array.IndexOf(_names, Name);
            return index < 0 ? null : new CalcObject(index);
        }
    }

    public class CalcObject : AgGatorConfiguredCalcObject
    {
        private readonly int _index;

        public CalcObject(int index)
        {
            _index = index;
        }

        public double Evaluate(AgGatorPluginResultEvalEngineModel ResultEvalEngineModel)
        {
            return ((Step)ResultEvalEngineModel).Values[_index];
        }
    }

    // The host's object for one step: it holds the calc objects' values, in radians, and takes
    // the plugin's results.
    public class Step : AgGatorPluginResultState, AgGatorPluginResultEvalEngineModel
    {
        public double[] Values;
        public double Thrust;
        public double Isp;

        public void SetThrustAndIsp(double Thrust, double Isp)
        {
            this.Thrust = Thrust;
            this.Isp = Isp;
        }
    }

    public static class Program
    {
        private static string[] Words(string line)
        {
            return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static int Main()
        {
            IAgGatorPluginEngineModel plugin = new MinusY.Thrust();
            if (!plugin.Init(new Site(Words(Console.ReadLine()))))
            {
                Console.WriteLine(plugin.Name + ": Init failed");
                return 1;
            }
            var step = new Step();
            plugin.PrePropagate(step);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                step.Values = Words(line).Select(v => double.Parse(v, CultureInfo.InvariantCulture) * Math.PI / 180.0).ToArray();
                plugin.PreNextStep(step);
                plugin.Evaluate(step);
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}: thrust {1} N, Isp {2} s", plugin.Name, step.Thrust, step.Isp));
            }
            plugin.Free();
            return 0;
        }
    }
}
