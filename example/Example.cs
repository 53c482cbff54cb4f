/*
 * Reads a showroom address and a list of user images from the JSON files named by the third and
 * fourth arguments and prints their fields. It then opens an AppSession from the first two
 * arguments, gives it empty result and log lists, and prints its state.
 */
#:project ../src/Obsalin.csproj
#:property PublishAot=false
#:property Nullable=disable
// Usage: dotnet run example/Example.cs -- CODE NAME ADDRESS.json IMAGES.json
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using Obsalin;

RealitySkShowroomAddress address = Read<RealitySkShowroomAddress>(args[2]);
Console.WriteLine($"Pincode: {address.Pincode}");
Console.WriteLine($"addressLine1: {address.addressLine1}");
Console.WriteLine($"addressLine2: {address.addressLine2}");
Console.WriteLine($"locality: {address.locality}");
Console.WriteLine($"city: {address.city}");
Console.WriteLine($"state: {address.state}");
Console.WriteLine($"latitude: {address.latitude}");
Console.WriteLine($"longitude: {address.longitude}");

// The images file must hold a JSON array, since it is read as a list.
foreach (RealitySkUserImages image in Read<List<RealitySkUserImages>>(args[3]))
{
    Console.WriteLine($"picture {image.id}: external_id {image.external_id}, height {image.height}, url {image.url}");
}

AppSession session = new AppSession(args[0], args[1], new AppSettings());
session.SetData(new List<Lead>(), new List<Log>());
Console.WriteLine($"session {session.Code} ({session.Name}): page {session.Page}, target limit {session.TargetLimit}, "
    + $"{session.Results.Count} results, {session.Logs.Count} logs, last update {session.LastUpdate:O}");

static T Read<T>(string path)
{
    using FileStream file = File.OpenRead(path);
    // ReadObject returns object, so the cast gives back the type asked for; the file stream is
    // closed when the method returns.
    return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(file);
}
