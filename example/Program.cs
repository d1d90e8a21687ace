// Does Unity's part: makes the component, fills its serialized field and reports each hit or miss.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static ControllHypeOMeter Create(Animator animator)
    {
        var meter = new ControllHypeOMeter();
        // Unity's serializer fills the private [SerializeField] field; reflection does it here.
        typeof(ControllHypeOMeter).GetField("animator", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(meter, animator);
        return meter;
    }

    public static void Main(string[] args)
    {
        var meter = Create(new Animator());
        foreach (string points in args)
        {
            meter.UpdateHypeScore(float.Parse(points, CultureInfo.InvariantCulture));
            Console.WriteLine("multiplier " + meter.getScoreMultiplier());
        }
    }
}
