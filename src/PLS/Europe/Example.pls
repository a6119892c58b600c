[playlist]
NumberOfEntries=1
File1=http://example.com/europe
Title1=Example Europe station
Length1=-1
Version=2
