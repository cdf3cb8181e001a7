set -e
dotnet run | tail -n 1 | grep -x 'SCORE: 3'
Horizontal=1 dotnet run | tail -n 1 | grep -x 'SCORE: 1'
