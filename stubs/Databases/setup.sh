#!/bin/sh
# Stand-in setup for SyncMerkez's SQL Server: creates, through the SQL Server stand-in's loader, the empty sync
# database (the program builds it), the Mikro system and company (code 01) databases and the Enpos and Genius3
# POS databases from the schema files beside this script. No data is loaded. Run it once on an empty data folder;
# arguments go to the stand-in (e.g. --data DIR).
set -e
cd "$(dirname "$0")/../.."
SQLSERVER="${SQLSERVER:-dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll} $*"
D=stubs/Databases
$SQLSERVER --load DINAMIK_MIKRO33_SYNC /dev/null
$SQLSERVER --load MikroDB_V16 $D/MikroSystem.sql
$SQLSERVER --load MikroDB_V16_01 $D/MikroCompany.sql
$SQLSERVER --load ENPOS $D/Enpos.sql
$SQLSERVER --load GENIUS3 $D/Genius3.sql
