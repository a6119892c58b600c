[playlist]
NumberOfEntries=1
File1=http://example.com/france
Title1=Example France station
Length1=-1
Version=2
