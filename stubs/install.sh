#!/usr/bin/env bash
# Stand-in for the product's Windows installer, which is not part of this code.
# It only creates the product key HKEY_CURRENT_USER\SOFTWARE\Brirotix\Casablanca
# where Mono keeps the registry; it registers nothing and writes no value.
set -eu
mkdir -p "$HOME/.mono/registry/CurrentUser/software/brirotix/casablanca"
