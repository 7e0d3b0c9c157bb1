/* Loads the TorlalioCoderQuery native library, sets the environment from the arguments and
   prints each query's answer.
   usage: query LIBRARY MOTOCODER_DIR LICENSED_PRODUCT LICENSED_VERSION MODULE */
#include <dlfcn.h>
#include <stdio.h>

typedef void (*environment_fn)(const char *, const char *, const char *);
typedef const char *(*query1_fn)(const char *);
typedef const char *(*query2_fn)(const char *, const char *);

static void show(const char *title, const char *answer)
{
    printf("== %s\n%s\n", title, answer ? answer : "(error)");
}

int main(int argc, char **argv)
{
    if (argc != 6) {
        fprintf(stderr, "usage: %s LIBRARY MOTOCODER_DIR LICENSED_PRODUCT LICENSED_VERSION MODULE\n", argv[0]);
        return 2;
    }
    void *library = dlopen(argv[1], RTLD_NOW);
    if (!library) {
        fprintf(stderr, "%s\n", dlerror());
        return 1;
    }
    const char *module = argv[5];
    ((environment_fn)dlsym(library, "motocoder_environment"))(argv[2], argv[3], argv[4]);
    show("modules *", ((query1_fn)dlsym(library, "modules_query"))("*"));
    show("resources AnalogInput", ((query2_fn)dlsym(library, "resources_query"))("AnalogInput", module));
    show("behaviors PT1", ((query2_fn)dlsym(library, "behaviors_query"))("PT1", module));
    show("toolchains", ((query1_fn)dlsym(library, "toolchains_query"))(module));
    show("native sizes", ((query1_fn)dlsym(library, "nativesizes_query"))(module));
    show("text nodes //Resource/@Name", ((query2_fn)dlsym(library, "textnode_query"))("//Resource/@Name", module));
    return 0;
}
