/*
 * Provides an Astrogator engine model whose thrust follows the argument of latitude and is cut off
 * for near-equatorial orbits. Init gets the Gator provider from the site and stores two configured
 * calc objects in fields. Evaluate reads those calc objects on each call, so Init must have
 * returned true first.
 */
using AGI.STK.Plugin;
using AGI.Astrogator;
using AGI.Astrogator.Plugin;
using System;
using System.Runtime.InteropServices;


namespace MinusY
{
    [ProgId("MinusY")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3d2d9468-a42a-47d3-b79e-a6a2988d4a85")]
    public class Thrust : IAgGatorPluginEngineModel
    {
        public System.Boolean Evaluate(AgGatorPluginResultEvalEngineModel ResultEvalEngineModel)
        {
            if (ResultEvalEngineModel != null)
            {
                double satThrust = 0.95;
                double satIsp = 3250.0;

                double satArgLat = _argOfLat.Evaluate(ResultEvalEngineModel);
                double satInc = _inc.Evaluate(ResultEvalEngineModel);

                // Math.Cos works in radians, and the clamp below removes negative values, so
                // thrust is nonzero only where cos is negative. For example, argLat = π gives
                // 0.95, while argLat = 0 gives -0.95, which is clamped to 0.
                satThrust = -satThrust * Math.Cos(satArgLat);

                if (satThrust <= 0.0)
                {
                    satThrust = 0.0;
                }

                // Converts inclination from radians to degrees, so any orbit within 0.01° of
                // equatorial gets zero thrust whatever its argument of latitude.
                if (Math.Abs(satInc * 180.0 / Math.PI) < 0.01)
                {
                    satThrust = 0.0;
                }

                ResultEvalEngineModel.SetThrustAndIsp(satThrust, satIsp);
            }

            // Returns true even when ResultEvalEngineModel is null and no thrust was set.
            return true;
        }

        public void Free()
        {
        }
        public System.Boolean Init(AGI.Plugin.IAgUtPluginSite Site)
        {
            _site = Site;
            if (_site != null)
            {
                // The explicit cast throws InvalidCastException if the site does not implement
                // IAgGatorPluginSite.
                _gatorPrv = ((IAgGatorPluginSite)_site).GatorProvider;
                if (_gatorPrv != null)
                {
                    _argOfLat = _gatorPrv.ConfigureCalcObject("Argument_of_Latitude");
                    _inc = _gatorPrv.ConfigureCalcObject("Inclination");
                    // Init returns false unless both calc objects were configured.
                    if (_argOfLat != null && _inc != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        public System.String Name
        {
            get
            {
                return "MinusY";
            }
        }
        public System.Boolean PreNextStep(AgGatorPluginResultState ResultState)
        {
            return true;
        }
        public System.Boolean PrePropagate(AgGatorPluginResultState ResultState)
        {
            return true;
        }

        private AGI.Plugin.IAgUtPluginSite _site = null;     
        private AGI.Astrogator.Plugin.AgGatorPluginProvider _gatorPrv = null;
        private AGI.Astrogator.Plugin.AgGatorConfiguredCalcObject _argOfLat = null;
        private AGI.Astrogator.Plugin.AgGatorConfiguredCalcObject _inc = null;
    }
}
