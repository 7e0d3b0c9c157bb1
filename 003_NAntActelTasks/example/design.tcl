# Example script for the Actel tasks; the stand-in tools only check that it is there.
puts "design flow step"
