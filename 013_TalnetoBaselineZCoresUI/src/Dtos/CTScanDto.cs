/*
 * Abstract base for a scan volume description: it holds grid size (NI, NJ, NK), voxel spacing,
 * value limits, input and output paths, display settings and core metadata, while subclasses
 * supply the voxel storage through GetValue and HasValues. CalculateStatistics reads every voxel
 * through GetValue, counts the values into the shared Histogram, then lets the histogram compute
 * its statistics and marks the object Initialized. AdjustClippingRange pushes this instance's
 * display settings onto another instance, and the copy constructor carries settings forward into a
 * new one. Equality and hashing cover the same members, including the abstract HasValues.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

public abstract class CTScanDto : ICTScanDto, IEquatable<CTScanDto>
{    
    public ushort MaxValue { get; set; }
    public int InputRadius { get; set; } = 200;
    public bool IsBatch { get; set; }
    public string FileFilter { get; set; }    
    public string InputFolder { get; set; }
    public string OutputFolder { get; set; }
    public string InputFile { get; set; }
    public string[] InputFolders { get; set; }
    public string OutputFile { get; set; }
    public string Name { get; set; }
    public int NI { get; set; }
    public int NJ { get; set; }
    public int NK { get; set; }
    public float DI { get; set; }
    public float DJ { get; set; }
    public float DK { get; set; }
    public int StartI { get; set; }
    public int StartJ { get; set; }   
    public float ValueMin { get; set; }
    public float ValueMax { get; set; }
    public ushort Undef { get; set; }
    public int UpscaleNI { get; set; }
    public int UpscaleNJ { get; set; }
    public int UpscaleNK { get; set; }
    public int OutputRadius { get; set; } = -1;
    public ColorSet ColorSet { get; set; }
    public bool ColorSetInverted { get; set; }
    public IEnumerable<int> OutputIntersectionAngles { get; set; }
    public IEnumerable<int> OutputEnvelopeAngles { get; set; }
    public Histogram Histogram { get; set; }
    public double Diameter { get; set; } = 0.1;
    public double Length { get; set; } = 1.0;
    public int CircumferenceResolution { get; set; } = 720;
    public string CoreSet { get; set; } = "Core Set";
    public string CoreName { get; set; } = "Core";
    public string WellboreName { get; set; } = "Wellbore";
    public double StartMd { get; set; }
    public bool Initialized { get; set; }
    public int CurrentSlice { get; set; } = -1;

    /// <summary>
    /// Returns the raw sample at grid position (i, j) in slice k; CalculateStatistics calls it for
    /// every i &lt; NI, j &lt; NJ and k &lt; NK, so a subclass must accept that whole range.
    /// </summary>
    public abstract ushort GetValue(int i, int j, int k);
    public abstract bool HasValues { get; }

    /// <summary>
    /// Spacing and upscale factors start at 1 and MaxValue at the ushort maximum, and a fresh
    /// Histogram is created so CalculateStatistics has bins to fill.
    /// </summary>
    protected CTScanDto()
    {
        DI = 1.0f;
        DJ = 1.0f;
        DK = 1.0f;
        UpscaleNI = 1;
        UpscaleNJ = 1;
        UpscaleNK = 1;
        ValueMin = 255;
        MaxValue = 65535;
        Histogram = new Histogram();
    }

    /// <summary>
    /// Copies settings from source, but NI, NJ, NK, Name, OutputFile, StartI, StartJ, ValueMax,
    /// Undef and CircumferenceResolution keep their defaults. The Histogram is rebuilt from the
    /// source's, while InputFolders, the angle sequences and ColorSet are assigned by reference, so
    /// both instances share them.
    /// </summary>
    protected CTScanDto(CTScanDto source)
    {
        DI = source.DI;
        DJ = source.DJ;
        DK = source.DK;
        UpscaleNI = source.UpscaleNI;
        UpscaleNJ = source.UpscaleNJ;
        UpscaleNK = source.UpscaleNK;
        ValueMin = source.ValueMin;
        MaxValue = source.MaxValue;
        InputRadius = source.InputRadius;
        OutputEnvelopeAngles = source.OutputEnvelopeAngles;
        OutputIntersectionAngles = source.OutputIntersectionAngles;
        Histogram = new Histogram(source.Histogram);
        ColorSet = source.ColorSet;
        ColorSetInverted = source.ColorSetInverted;
        CoreSet = source.CoreSet;
        CoreName = source.CoreName;
        WellboreName = source.WellboreName;
        StartMd = source.StartMd;
        Diameter = source.Diameter;
        Length = source.Length;
        IsBatch = source.IsBatch;        
        FileFilter = source.FileFilter;
        InputFolder = source.InputFolder;
        OutputFolder = source.OutputFolder;
        InputFile = source.InputFile;
        InputFolders = source.InputFolders;
        OutputRadius = source.OutputRadius;        
        CurrentSlice = source.CurrentSlice;
        Initialized = source.Initialized;
    }

    /// <summary>
    /// Call only after NI, NJ, NK and the voxel data are set, because every index below NI, NJ and
    /// NK is read. The progress monitor is ended after all slices are counted.
    /// </summary>
    public void CalculateStatistics()
    {
        IProgressMonitorService monitorService = ServiceRoot.Resolve<IProgressMonitorService>();
        // The monitor is sized by NK and advanced once per finished slice, so with NK = 300 it
        // reports 300 steps.
        IProgressMonitor progressMonitor = monitorService.Start(NK, "Calculating Statistics");
        for (int k = 0; k < NK; k++)
        {
            for (int i = 0; i < NI; i++)
            {
                for (int j = 0; j < NJ; j++)
                {
                    ushort value = GetValue(i, j, k);
                    // Undef values are skipped, and so is anything at or above MaxValue; with the
                    // default MaxValue of 65535 only the value 65535 is dropped.
                    if (value != Undef && value < MaxValue)
                    {
                        // Bins are only incremented here, never cleared, so counts add to whatever
                        // the histogram already holds.
                        Histogram.Bins[value]++;
                    }
                }
            }
            progressMonitor.Step++;
        }
        // Initialized is passed before it is set, so the first call hands false to the histogram
        // and later calls hand true.
        Histogram.CalculateStatistics(Initialized);
        Initialized = true;
        monitorService.End();
    }
    
    /// <summary>
    /// Copies from this instance to target: the clipping bounds, brightness, contrast, the clipping
    /// flag and OutputRadius. Everything else on target is left unchanged.
    /// </summary>
    public void AdjustClippingRange(CTScanDto target)
    {
        target.Histogram.MinClipped = Histogram.MinClipped;
        target.Histogram.MaxClipped = Histogram.MaxClipped;
        target.Histogram.Brightness = Histogram.Brightness;
        target.Histogram.Contrast = Histogram.Contrast;
        target.Histogram.UseClipping = Histogram.UseClipping;
        target.OutputRadius = OutputRadius;
    }
    
    /// <summary>
    /// Objects are equal only when their runtime types match exactly, so a DicomDto never equals an
    /// instance of another subclass.
    /// </summary>
    public override bool Equals(object obj)
    {        
        if (obj is null){ return false; }        
        if (ReferenceEquals(this, obj)) { return true; }        
        if (obj.GetType() != GetType()) { return false; }        
        return Equals((CTScanDto)obj);
    }

    /// <summary>
    /// Compares every stored setting in turn and returns false at the first difference. Voxel
    /// contents are not compared; only whether each side HasValues.
    /// </summary>
    public virtual bool Equals(CTScanDto other)
    {
        if (other is null){ return false; }
        if (MaxValue != other.MaxValue){ return false; }
        if (InputRadius != other.InputRadius){ return false; }
        if (IsBatch != other.IsBatch){ return false; }        
        if (FileFilter != other.FileFilter){ return false; }
        if (InputFolder != other.InputFolder){ return false; }
        if (OutputFolder != other.OutputFolder){ return false; }
        if (InputFile != other.InputFile){ return false; }
        // The static object.Equals compares arrays by reference, so two InputFolders arrays with
        // the same paths count as different.
        if (!Equals(InputFolders, other.InputFolders)){ return false; }
        if (OutputFile != other.OutputFile){ return false; }
        if (Name != other.Name){ return false; }
        if (NI != other.NI){ return false; }
        if (NJ != other.NJ){ return false; }
        if (NK != other.NK){ return false; }               
        if (!DI.Equals(other.DI)){ return false; }
        if (!DJ.Equals(other.DJ)){ return false; }
        if (!DK.Equals(other.DK)){ return false; }
        if (StartI != other.StartI){ return false; }
        if (StartJ != other.StartJ){ return false; }
        if (!ValueMin.Equals(other.ValueMin)){ return false; }
        if (!ValueMax.Equals(other.ValueMax)){ return false; }
        if (Undef != other.Undef){ return false; }
        if (UpscaleNI != other.UpscaleNI){ return false; }
        if (UpscaleNJ != other.UpscaleNJ){ return false; }
        if (UpscaleNK != other.UpscaleNK){ return false; }
        if (OutputRadius != other.OutputRadius){ return false; }
        if (!Equals(ColorSet, other.ColorSet)){ return false; }
        if (ColorSetInverted != other.ColorSetInverted){ return false; }
        if (!Equals(OutputIntersectionAngles, other.OutputIntersectionAngles)){ return false; }
        if (!Equals(OutputEnvelopeAngles, other.OutputEnvelopeAngles)){ return false; }
        if (!Equals(Histogram, other.Histogram)){ return false; }
        if (!Diameter.Equals(other.Diameter)){ return false; }
        if (!Length.Equals(other.Length)){ return false; }
        if (CircumferenceResolution != other.CircumferenceResolution){ return false; }
        if (CoreSet != other.CoreSet || CoreName != other.CoreName){ return false; }
        if (WellboreName != other.WellboreName || !StartMd.Equals(other.StartMd)){ return false; }
        if (HasValues != other.HasValues || CurrentSlice != other.CurrentSlice){ return false; }
        return Initialized == other.Initialized;
    }

    /// <summary>
    /// Hashes the same members that Equals compares, so equal objects hash alike. Because every
    /// member is mutable, changing a setting changes the hash, so an instance should not be changed
    /// while it is a key in a dictionary or set.
    /// </summary>
    public override int GetHashCode()
    {
        HashCode hashCode = new HashCode();
        hashCode.Add(MaxValue);
        hashCode.Add(InputRadius);
        hashCode.Add(IsBatch);
        hashCode.Add(FileFilter);
        hashCode.Add(InputFolder);
        hashCode.Add(OutputFolder);
        hashCode.Add(InputFile);
        hashCode.Add(InputFolders);
        hashCode.Add(OutputFile);
        hashCode.Add(Name);
        hashCode.Add(NI);
        hashCode.Add(NJ);
        hashCode.Add(NK);
        hashCode.Add(DI);
        hashCode.Add(DJ);
        hashCode.Add(DK);
        hashCode.Add(StartI);
        hashCode.Add(StartJ);
        hashCode.Add(ValueMin);
        hashCode.Add(ValueMax);
        hashCode.Add(Undef);
        hashCode.Add(UpscaleNI);
        hashCode.Add(UpscaleNJ);
        hashCode.Add(UpscaleNK);
        hashCode.Add(OutputRadius);
        hashCode.Add(ColorSet);
        hashCode.Add(ColorSetInverted);
        hashCode.Add(OutputIntersectionAngles);
        hashCode.Add(OutputEnvelopeAngles);
        hashCode.Add(Histogram);
        hashCode.Add(Diameter);
        hashCode.Add(Length);
        hashCode.Add(CircumferenceResolution);
        hashCode.Add(CoreSet);
        hashCode.Add(CoreName);
        hashCode.Add(WellboreName);
        hashCode.Add(StartMd);
        hashCode.Add(HasValues);
        hashCode.Add(CurrentSlice);
        hashCode.Add(Initialized);
        return hashCode.ToHashCode();
    }
}
