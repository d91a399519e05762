// Stand-in for the printer support library KCMSW32.dll: an empty library, present beside the program (bin/)
// because the receipt printing of 003, 027 and 030 looks for it in the working directory; nothing in it is called.
