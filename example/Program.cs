// Looks a user up by logon name: dotnet run --project example -- crm.db jdoe
using System;
using MicroFour.StrataFrame.Data;
using RENRITIA.Library;

DatabaseConnections.ConnectionStrings["CRM"] = "Data Source=" + args[0];

Users users = new Users();
users.FillByLoginName(args[1]);
if (users.CurrentDataTable.Rows.Count == 0)
{
    Console.WriteLine("No user with logon name " + args[1]);
    return;
}
Console.WriteLine(users.LogonName + ": " + users.FullName + " (" + users.Permission + ")");
