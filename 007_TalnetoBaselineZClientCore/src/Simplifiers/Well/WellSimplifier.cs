/*
 * Thins a well trajectory when it has more stations than the shared settings allow. It always
 * keeps the first and last stations. An intermediate station is kept only when it lies more than
 * MaxStationDistance from the last kept one, measured either along MD or in 3D. The settings are
 * read from the shared service on every call, so changes apply at once. A separate file read fills
 * Easting, Northing and Dfe.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Well;

internal sealed class WellSimplifier : IWellSimplifier
{
    private readonly ISimplifierSettingsService m_simplifierSettings;

    public string Name { get; set; }
    public double Easting { get; private set; }
    public double Northing { get; private set; }
    public double Dfe { get; private set; }
    public List<StationT> Stations { get; set; } = new List<StationT>();

    public string FileName { get; private set; }

    public WellSimplifier(ISimplifierSettingsService settings)
    {
        m_simplifierSettings = settings;
    }

    public void Init(string name)
    {
        Name = name;
    }
    
    public bool NeedSimplification()
    {
        // Example: with the default MaxStations of 500, 501 stations trigger simplification and
        // 500 do not.
        return Stations.Count > m_simplifierSettings.Settings.MaxStations;
    }

    public List<StationT> GetTrajectoryFromMd()
    {
        // Returns the Stations list itself, not a copy.
        if (!NeedSimplification())
            return Stations;
        
        List<StationT> simplifiedStations = new List<StationT>();
        var count = Stations.Count;

        simplifiedStations.Add(Stations[0]);
        double lastAddedMd = Stations[0].Md;
    
        // Greedy pass: each comparison is against the last kept station, not the previous one.
        // Example with distance 5 and MDs 0, 3, 6, 8, 12, 20: keeps 0, 6 (6 > 5), 12 (6 > 5) and
        // then the last, 20.
        for (int i = 1; i < count - 1; i++)
        {
            StationT currentStation = Stations[i];
            double currentMd = currentStation.Md;
        
            if (currentMd - lastAddedMd > m_simplifierSettings.Settings.MaxStationDistance)
            {
                simplifiedStations.Add(currentStation);
                lastAddedMd = currentMd;
            }
        }
    
        simplifiedStations.Add(Stations[count - 1]);

        return simplifiedStations;
    }
    
    public List<double3T> GetTrajectoryFromXYZ()
    {
        if (!NeedSimplification())
            return Stations.Select(x => new double3T { X = x.Location.X, Y = x.Location.Y, Z = x.Location.Z }).ToList();
        
        List<double3T> simplifiedPositions = new List<double3T>();
        var count = Stations.Count;

        simplifiedPositions.Add(new double3T { X = Stations[0].Location.X, Y = Stations[0].Location.Y, Z = Stations[0].Location.Z });
        double lastX = Stations[0].Location.X;
        double lastY = Stations[0].Location.Y;
        double lastZ = Stations[0].Location.Z;
    
        for (int i = 1; i < count - 1; i++)
        {
            StationT currentStation = Stations[i];
            double currentX = currentStation.Location.X;
            double currentY = currentStation.Location.Y;
            double currentZ = currentStation.Location.Z;
        
            double deltaX = currentX - lastX;
            double deltaY = currentY - lastY;
            double deltaZ = currentZ - lastZ;
            double distance3D = Math.Sqrt(deltaX * deltaX + deltaY * deltaY + deltaZ * deltaZ);
        
            // Strictly greater: from (0,0,0), a station at (3,4,0) is exactly 5 away and is
            // dropped when the distance is 5.
            if (distance3D > m_simplifierSettings.Settings.MaxStationDistance)
            {
                simplifiedPositions.Add(new double3T{ X = currentStation.Location.X, Y = currentStation.Location.Y, Z = currentStation.Location.Z });
                lastX = currentX;
                lastY = currentY;
                lastZ = currentZ;
            }
        }
    
        simplifiedPositions.Add(new double3T { X = Stations[count - 1].Location.X, Y = Stations[count - 1].Location.Y, Z = Stations[count - 1].Location.Z });

        return simplifiedPositions;
    }

    public void GetUpscalingFactors()
    {
        FileName = "c:\\temp\\cropping\\wells\\" + Name + ".txt";
        if ( !File.Exists(FileName) )
        {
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
                if (re[0].ToUpper() == "EASTING")
                {
                    Easting = Convert.ToDouble(re[1]);
                }
                if (re[0].ToUpper() == "NORTHING")
                {
                    Northing = Convert.ToDouble(re[1]);
                }
                if (re[0].ToUpper() == "DFE")
                {
                    Dfe = Convert.ToDouble(re[1]);
                }
            }
        }

    }
    public bool HasUpscalingValues()
    {
        // Dfe does not affect the result, and zero or negative coordinates count as absent.
        if(Easting >0 || Northing >0)
            return true;

        return false;
    }
}
