[playlist]
NumberOfEntries=1
File1=http://example.com/germany
Title1=Example Germany station
Length1=-1
Version=2
