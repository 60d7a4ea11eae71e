// Stand-in for the program's server: starts the ASP.NET Core host of StandIn on 127.0.0.1, port
// from appsettings.json ("Urls") or the command line (--urls http://127.0.0.1:PORT).
using Talneto.BaselineZ.ServerStandIn;

await StandIn.Build(args).RunAsync();
