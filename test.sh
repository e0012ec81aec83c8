dotnet run </dev/null | grep 'Antiphishing scanner on Kse' &&
echo '1 passed, 0 failed'
