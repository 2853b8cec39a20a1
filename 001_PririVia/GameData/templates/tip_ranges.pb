
	
alld