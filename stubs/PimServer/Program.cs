// Stand-in for the MS3 PIM REST server, which cannot be had here: it does none of the PIM's own
// work, it stores what clients send under /v1/ and serves it back. Start: dotnet run -- --urls URL [--data FILE]
PimServer.StandIn.Create(args).Run();
