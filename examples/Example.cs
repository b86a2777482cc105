/*
 * Takes option and metadata text from the first two command-line arguments, prints each option and
 * metadata value read from that text, then prints the text properties.
 */
#:project ../src/GALREVAN.ShipmentService.csproj
#:property PublishAot=false
using GALREVAN.ShipmentService.Entities;
using System;

// With fewer than two arguments, indexing args throws IndexOutOfRangeException before anything
// prints.
var method = new ShippingMethodEntity { ShippingOptions = args[0], MetadataContent = args[1] };
foreach (var option in method.ShippingOptionsObj)
{
    Console.WriteLine($"option {option.Order}: {option.Name} (active: {option.IsActive})");
}
foreach (var value in method.MetadataContentObjs)
{
    Console.WriteLine($"metadata {value.Name} = {value.Value}");
}
Console.WriteLine($"ShippingOptions: {method.ShippingOptions}");
Console.WriteLine($"MetadataContent: {method.MetadataContent}");
