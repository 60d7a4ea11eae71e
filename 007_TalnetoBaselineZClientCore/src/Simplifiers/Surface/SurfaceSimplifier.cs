/*
 * Describes which nodes of an I×J surface grid are kept: an inclusive index window plus a
 * keep-every-Nth step per axis. The values come from Init, from a stored settings object via Set,
 * or from a per-name text file when Set gets null. StepsI and StepsJ are recomputed only by Init
 * and by Set with non-null settings; reading the file alone leaves them unchanged. UseIndex
 * applies the window and step to a single node.
 */
using System;
using System.IO;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface
{
    internal sealed class SurfaceSimplifier : ISurfaceSimplifier
    {
        public string Name { get; set; }
        public int StartI { get; private set; }
        public int StartJ { get; private set; }
        public int EndI { get; private set; }
        public int EndJ { get; private set; }
        public int UpscaleI { get; private set; } = 1;
        public int UpscaleJ { get; private set; } = 1;
        public int StepsI { get; private set; }
        public int StepsJ { get; private set; }
        public string FileName { get; private set; }

        /// <summary>
        /// Steps are computed with whatever upscale factors are already set, which is 1 on a new
        /// instance.
        /// </summary>
        public void Init(string name, int startI, int startJ, int endI, int endJ)
        {
            Name = name;

            StartI = startI;
            StartJ = startJ;
            EndI = endI;
            EndJ = endJ;

            CalculateStepDimensions();
        }

        public void Set(SurfaceSimplifierSettings storage)
        {
            Settings = storage;
            
            // With null settings the values come from the text file, if one exists, and the step
            // counts are not recomputed.
            if (storage == null)
            {
                GetUpscalingFactors();
                return;
            }

            StartI = storage.StartI;
            StartJ = storage.StartJ;
            EndI = storage.EndI;
            EndJ = storage.EndJ;
            UpscaleI = storage.UpscaleI;
            UpscaleJ = storage.UpscaleJ;

            CalculateStepDimensions();
        }

        public int TotalNumberOfCells() => StepsI * StepsJ;

        /// <summary>
        /// Integer division over the inclusive range. Example: StartI 1, EndI 100, UpscaleI 3 gives
        /// 100 / 3 = 33. An upscale factor of 0 throws DivideByZeroException.
        /// </summary>
        private void CalculateStepDimensions()
        {
            StepsI = (EndI - StartI + 1) / UpscaleI;
            StepsJ = (EndJ - StartJ + 1) / UpscaleJ;
        }

        /// <summary>
        /// Looks for a file named after Name, then for a shared fallback file. If neither exists,
        /// nothing changes. Each line is split on tabs and spaces; the first token is matched
        /// case-insensitively against the six keys and the second is parsed as an int. Lines with
        /// fewer than two tokens and unknown keys are ignored. A non-numeric value throws
        /// FormatException.
        /// </summary>
        public void GetUpscalingFactors()
        {
            FileName = "c:\\temp\\cropping\\surfaces\\" + Name + ".txt";
            if ( !File.Exists(FileName) )
            {
                FileName = "c:\\temp\\cropping\\surfaces\\anysurface.txt";
                if(!File.Exists(FileName))
                    return;
            }
            StreamReader f = new StreamReader(FileName);
            string str = f.ReadToEnd();
            f.Close();

            string[] lines = str.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (string line in lines)
            {
                string[] re = line.Split(new char[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (re.Length >= 2)
                {
                    if (re[0].ToUpper() == "START_I")
                    {
                        StartI = Convert.ToInt32(re[1]);
                    }
                    if (re[0].ToUpper() == "START_J")
                    {
                        StartJ = Convert.ToInt32(re[1]);
                    }
                    if (re[0].ToUpper() == "END_I")
                    {
                        EndI = Convert.ToInt32(re[1]);
                    }
                    if (re[0].ToUpper() == "END_J")
                    {
                        EndJ = Convert.ToInt32(re[1]);
                    }
                    if (re[0].ToUpper() == "UPSCALE_I")
                    {
                        UpscaleI = Convert.ToInt32(re[1]);
                    }
                    if (re[0].ToUpper() == "UPSCALE_J")
                    {
                        UpscaleJ = Convert.ToInt32(re[1]);
                    }
                }
            }

        }
        /// <summary>
        /// True when either axis keeps fewer than every node.
        /// </summary>
        public bool HasUpscalingValues()
        {
            if (UpscaleI > 1 || UpscaleJ > 1)
                return true;
            
            return false;   
        }
        /// <summary>
        /// A node is used when it lies inside the inclusive window and its offset from the start is
        /// a multiple of the factor. Example: StartI 1, UpscaleI 3 selects i = 1, 4, 7, …
        /// </summary>
        public bool UseIndex(int i, int j)
        {
            bool Usei = ((i - StartI) % UpscaleI == 0) && ((j - StartJ) % UpscaleJ == 0);
            bool Uses = (i >= StartI) && (i <= EndI) && (j >= StartJ) && (j <= EndJ);
            return Usei && Uses;
        }

        /// <summary>
        /// The settings last passed to Set, which may be null.
        /// </summary>
        public SurfaceSimplifierSettings Settings { get; private set; }
    }
}
