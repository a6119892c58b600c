[playlist]
NumberOfEntries=1
File1=http://example.com/usa
Title1=Example USA station
Length1=-1
Version=2
