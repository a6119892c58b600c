[playlist]
NumberOfEntries=1
File1=http://example.com/india
Title1=Example India station
Length1=-1
Version=2
