/*
 * Prints several localized strings, filling the downloading mask with a sample add-on name and
 * joining two action labels.
 */
using System;
using Dratavo.Radium.Localization;

Console.WriteLine(LocalizedStrings.FuelLaunch_WindowTitle);
Console.WriteLine(LocalizedStrings.FuelLaunch_CheckingUpdates);
Console.WriteLine(string.Format(LocalizedStrings.Addon_InstallTask_Status_DownloadingMask, "Quest Tracker"));
Console.WriteLine(LocalizedStrings.Action_OK + " / " + LocalizedStrings.Action_Cancel);
